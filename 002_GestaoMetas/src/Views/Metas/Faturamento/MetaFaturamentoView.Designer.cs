namespace GestaoMetas.Views.Metas.Faturamento
{
    partial class MetaFaturamentoView
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetaFaturamentoView));
            this.MetaFaturamentoRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.NovaMetaButton = new DevExpress.XtraBars.BarButtonItem();
            this.CarregarBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.AdicionarFilialButton = new DevExpress.XtraBars.BarButtonItem();
            this.AdicionarAgrupamentoButton = new DevExpress.XtraBars.BarButtonItem();
            this.DesvincularAgrupamentoButton = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.NovoAgrupamentoBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.AdicionarAgrupamentoBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.AnoAccordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer5 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.AnosGridControl = new DevExpress.XtraGrid.GridControl();
            this.AnosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AnoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DescricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ValorAnoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accordionContentContainer6 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.AnoDetalhesGridControl = new DevExpress.XtraGrid.GridControl();
            this.AnoDetalhesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DetalheAgrupamentoProdutosAnoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetalheMetaAnoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetalheCodigoAnoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accordionControlElement36 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.AnosAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.MetasAnoAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ExibirVendasAnoAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FilialAccordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.FiliaisGridControl = new DevExpress.XtraGrid.GridControl();
            this.FiliaisGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FilialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MetaFilialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodigoFilialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodigoFilialFilialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accordionContentContainer2 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.FilialDetalhesGridControl = new DevExpress.XtraGrid.GridControl();
            this.FilialDetalhesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DetalheAgrupamentoProdutosFilialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetalheMetaFilialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetalheCodigoFilialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FiliaisAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.MetasFilialAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ExibirVendasFilialAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.MesAccordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer3 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.MesesGridControl = new DevExpress.XtraGrid.GridControl();
            this.MesesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MesGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MetaMesGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodigoMesGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodigoMesMesGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accordionContentContainer4 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.MesDetalhesGridControl = new DevExpress.XtraGrid.GridControl();
            this.MesDetalhesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DetalheAgrupamentoProdutosMesGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetalheMetaMesGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetalheCodigoMesGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.MesesAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.MetasMesAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ExibirVendasMesAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PeriodoAccordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer7 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.PeriodosGridControl = new DevExpress.XtraGrid.GridControl();
            this.PeriodosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FechadoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InicioPeriodoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TerminoPeriodoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MetaPeriodoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accordionContentContainer8 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.PeriodoDetalhesGridControl = new DevExpress.XtraGrid.GridControl();
            this.PeriodoDetalhesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DetalheAgrupamentoProdutosPeriodoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetalheMetaPeriodoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetalheCodigoPeriodoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodigoAgrupamentoPeriodoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accordionControlElement3 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PeriodosAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.MetasPeriodoAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ExibirVendasPeriodoAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FuncionarioAccordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer9 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.FuncionariosGridControl = new DevExpress.XtraGrid.GridControl();
            this.FuncionariosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MetaFuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodigoFuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accordionContentContainer10 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.FuncionarioDetalhesGridControl = new DevExpress.XtraGrid.GridControl();
            this.FuncionarioDetalhesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DetalheAgrupamentoProdutosFuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetalheMetaFuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetalhesCodigoFuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NivelFuncionarioAgrupamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PesoNivelFuncionarioAgrupamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accordionControlElement5 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FuncionariosAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.MetasFuncionarioAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ExibirVendasFuncionarioAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.DiaAccordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer11 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.DiasGridControl = new DevExpress.XtraGrid.GridControl();
            this.DiasGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DiaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiaValorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodigoMetaDiaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accordionContentContainer12 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.DiaDetalhesGridControl = new DevExpress.XtraGrid.GridControl();
            this.DiaDetalhesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DetalheAgrupamentoProdutosDiaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetalheMetaDiaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetalheCodigoDiaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accordionControlElement7 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.DiasAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.MetasDiaAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ExibirVendasDiaAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement4 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.VendasDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.acompanhamentoVendaUserControl = new AcompanhamentoVendaUserControl();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.AlterarValorMetaMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.RedefinirMetaMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.AlterarValorPeriodoEspecificoMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.AlterarValorPeriodoAnoAnteriorMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.AlterarValorBaseDesempenhoAnteriorMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.OpcoesPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MetasPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.RigthDropPanel = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.LeftDropPanel = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.MetaFaturamentoRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnoAccordionControl)).BeginInit();
            this.AnoAccordionControl.SuspendLayout();
            this.accordionContentContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnosGridView)).BeginInit();
            this.accordionContentContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnoDetalhesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnoDetalhesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialAccordionControl)).BeginInit();
            this.FilialAccordionControl.SuspendLayout();
            this.accordionContentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridView)).BeginInit();
            this.accordionContentContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FilialDetalhesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialDetalhesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MesAccordionControl)).BeginInit();
            this.MesAccordionControl.SuspendLayout();
            this.accordionContentContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MesesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MesesGridView)).BeginInit();
            this.accordionContentContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MesDetalhesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MesDetalhesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoAccordionControl)).BeginInit();
            this.PeriodoAccordionControl.SuspendLayout();
            this.accordionContentContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodosGridView)).BeginInit();
            this.accordionContentContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoDetalhesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoDetalhesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionarioAccordionControl)).BeginInit();
            this.FuncionarioAccordionControl.SuspendLayout();
            this.accordionContentContainer9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridView)).BeginInit();
            this.accordionContentContainer10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionarioDetalhesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionarioDetalhesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiaAccordionControl)).BeginInit();
            this.DiaAccordionControl.SuspendLayout();
            this.accordionContentContainer11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiasGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiasGridView)).BeginInit();
            this.accordionContentContainer12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiaDetalhesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiaDetalhesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.hideContainerLeft.SuspendLayout();
            this.VendasDockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpcoesPopupMenu)).BeginInit();
            this.MetasPanel.SuspendLayout();
            this.RigthDropPanel.SuspendLayout();
            this.LeftDropPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MetaFaturamentoRibbonControl
            // 
            this.MetaFaturamentoRibbonControl.ExpandCollapseItem.Id = 0;
            this.MetaFaturamentoRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MetaFaturamentoRibbonControl.ExpandCollapseItem,
            this.MetaFaturamentoRibbonControl.SearchEditItem,
            this.NovaMetaButton,
            this.CarregarBarButton,
            this.AdicionarFilialButton,
            this.AdicionarAgrupamentoButton,
            this.DesvincularAgrupamentoButton});
            this.MetaFaturamentoRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.MetaFaturamentoRibbonControl.MaxItemId = 15;
            this.MetaFaturamentoRibbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.MetaFaturamentoRibbonControl.Name = "MetaFaturamentoRibbonControl";
            this.MetaFaturamentoRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.MetaFaturamentoRibbonControl.Size = new System.Drawing.Size(1021, 158);
            // 
            // NovaMetaButton
            // 
            this.NovaMetaButton.Caption = "Nova meta";
            this.NovaMetaButton.Id = 1;
            this.NovaMetaButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("NovaMetaButton.ImageOptions.SvgImage")));
            this.NovaMetaButton.Name = "NovaMetaButton";
            this.NovaMetaButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.NovaMetaButton.Tag = "CRIAR_METAS_DE_FATURAMENTO";
            // 
            // CarregarBarButton
            // 
            this.CarregarBarButton.Caption = "Carregar";
            this.CarregarBarButton.Id = 2;
            this.CarregarBarButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("CarregarBarButton.ImageOptions.SvgImage")));
            this.CarregarBarButton.Name = "CarregarBarButton";
            this.CarregarBarButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.CarregarBarButton.Tag = "EXIBIR_METAS_DE_FATURAMENTO";
            // 
            // AdicionarFilialButton
            // 
            this.AdicionarFilialButton.Caption = "Adicionar Filial";
            this.AdicionarFilialButton.Id = 12;
            this.AdicionarFilialButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AdicionarFilialButton.ImageOptions.SvgImage")));
            this.AdicionarFilialButton.Name = "AdicionarFilialButton";
            this.AdicionarFilialButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.AdicionarFilialButton.Tag = "CRIAR_METAS_DE_FATURAMENTO";
            // 
            // AdicionarAgrupamentoButton
            // 
            this.AdicionarAgrupamentoButton.Caption = "Adicionar Agrupamento";
            this.AdicionarAgrupamentoButton.Id = 13;
            this.AdicionarAgrupamentoButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AdicionarAgrupamentoButton.ImageOptions.SvgImage")));
            this.AdicionarAgrupamentoButton.Name = "AdicionarAgrupamentoButton";
            this.AdicionarAgrupamentoButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.AdicionarAgrupamentoButton.Tag = "CRIAR_METAS_DE_FATURAMENTO";
            // 
            // DesvincularAgrupamentoButton
            // 
            this.DesvincularAgrupamentoButton.Caption = "Desvincular Agrupamento";
            this.DesvincularAgrupamentoButton.Id = 14;
            this.DesvincularAgrupamentoButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.DesvincularAgrupamentoButton.Name = "DesvincularAgrupamentoButton";
            this.DesvincularAgrupamentoButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.DesvincularAgrupamentoButton.Tag = "CRIAR_METAS_DE_FATURAMENTO";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Metas";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.NovaMetaButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.CarregarBarButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.AdicionarFilialButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.AdicionarAgrupamentoButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.DesvincularAgrupamentoButton);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Metas de Faturamento";
            // 
            // NovoAgrupamentoBarButton
            // 
            this.NovoAgrupamentoBarButton.Caption = "Novo agrupamento";
            this.NovoAgrupamentoBarButton.Id = 7;
            this.NovoAgrupamentoBarButton.Name = "NovoAgrupamentoBarButton";
            // 
            // AdicionarAgrupamentoBarButton
            // 
            this.AdicionarAgrupamentoBarButton.Caption = "Adicionar na meta atual";
            this.AdicionarAgrupamentoBarButton.Id = 8;
            this.AdicionarAgrupamentoBarButton.Name = "AdicionarAgrupamentoBarButton";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // AnoAccordionControl
            // 
            this.AnoAccordionControl.AllowItemSelection = true;
            this.AnoAccordionControl.AnimationType = DevExpress.XtraBars.Navigation.AnimationType.Office2016;
            this.AnoAccordionControl.Appearance.AccordionControl.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnoAccordionControl.Appearance.AccordionControl.Options.UseFont = true;
            this.AnoAccordionControl.Appearance.Group.Disabled.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.AnoAccordionControl.Appearance.Group.Disabled.Options.UseFont = true;
            this.AnoAccordionControl.Appearance.Group.Hovered.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.AnoAccordionControl.Appearance.Group.Hovered.Options.UseFont = true;
            this.AnoAccordionControl.Appearance.Group.Normal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.AnoAccordionControl.Appearance.Group.Normal.Options.UseFont = true;
            this.AnoAccordionControl.Appearance.Group.Pressed.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.AnoAccordionControl.Appearance.Group.Pressed.Options.UseFont = true;
            this.AnoAccordionControl.Appearance.Hint.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnoAccordionControl.Appearance.Hint.Options.UseFont = true;
            this.AnoAccordionControl.Appearance.Item.Disabled.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AnoAccordionControl.Appearance.Item.Disabled.Options.UseFont = true;
            this.AnoAccordionControl.Appearance.Item.Hovered.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AnoAccordionControl.Appearance.Item.Hovered.Options.UseFont = true;
            this.AnoAccordionControl.Appearance.Item.Normal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AnoAccordionControl.Appearance.Item.Normal.Options.UseFont = true;
            this.AnoAccordionControl.Appearance.Item.Pressed.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AnoAccordionControl.Appearance.Item.Pressed.Options.UseFont = true;
            this.AnoAccordionControl.Controls.Add(this.accordionContentContainer5);
            this.AnoAccordionControl.Controls.Add(this.accordionContentContainer6);
            this.AnoAccordionControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.AnoAccordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement36,
            this.ExibirVendasAnoAccordionControlElement});
            this.AnoAccordionControl.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            this.AnoAccordionControl.ExpandGroupOnHeaderClick = false;
            this.AnoAccordionControl.ExpandItemOnHeaderClick = false;
            this.AnoAccordionControl.Location = new System.Drawing.Point(0, 0);
            this.AnoAccordionControl.Name = "AnoAccordionControl";
            this.AnoAccordionControl.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.True;
            this.AnoAccordionControl.OptionsMinimizing.ElementHeight = 10;
            this.AnoAccordionControl.OptionsMinimizing.NormalWidth = 341;
            this.AnoAccordionControl.RootDisplayMode = DevExpress.XtraBars.Navigation.AccordionControlRootDisplayMode.Footer;
            this.AnoAccordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.AnoAccordionControl.ShowToolTips = false;
            this.AnoAccordionControl.Size = new System.Drawing.Size(360, 523);
            this.AnoAccordionControl.TabIndex = 8;
            // 
            // accordionContentContainer5
            // 
            this.accordionContentContainer5.Controls.Add(this.AnosGridControl);
            this.accordionContentContainer5.Name = "accordionContentContainer5";
            this.accordionContentContainer5.Size = new System.Drawing.Size(343, 198);
            this.accordionContentContainer5.TabIndex = 7;
            // 
            // AnosGridControl
            // 
            this.AnosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnosGridControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.AnosGridControl.Location = new System.Drawing.Point(0, 0);
            this.AnosGridControl.MainView = this.AnosGridView;
            this.AnosGridControl.Name = "AnosGridControl";
            this.AnosGridControl.Size = new System.Drawing.Size(343, 198);
            this.AnosGridControl.TabIndex = 0;
            this.AnosGridControl.Tag = "Ano";
            this.AnosGridControl.UseDisabledStatePainter = false;
            this.AnosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AnosGridView});
            // 
            // AnosGridView
            // 
            this.AnosGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.AnosGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.AnosGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.AnosGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.AnosGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.AnosGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.AnosGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.AnosGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.AnosGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.AnosGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.AnosGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.AnosGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.AnosGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.AnosGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.AnosGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.AnosGridView.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.AnosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AnoGridColumn,
            this.DescricaoGridColumn,
            this.ValorAnoGridColumn});
            this.AnosGridView.GridControl = this.AnosGridControl;
            this.AnosGridView.Name = "AnosGridView";
            this.AnosGridView.OptionsCustomization.AllowColumnMoving = false;
            this.AnosGridView.OptionsCustomization.AllowFilter = false;
            this.AnosGridView.OptionsCustomization.AllowGroup = false;
            this.AnosGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.AnosGridView.OptionsCustomization.AllowRowSizing = true;
            this.AnosGridView.OptionsCustomization.AllowSort = false;
            this.AnosGridView.OptionsDetail.EnableMasterViewMode = false;
            this.AnosGridView.OptionsFilter.AllowFilterEditor = false;
            this.AnosGridView.OptionsFind.AllowFindPanel = false;
            this.AnosGridView.OptionsMenu.EnableColumnMenu = false;
            this.AnosGridView.OptionsMenu.EnableFooterMenu = false;
            this.AnosGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.AnosGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.AnosGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.AnosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AnoGridColumn
            // 
            this.AnoGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.AnoGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.AnoGridColumn.Caption = "Ano";
            this.AnoGridColumn.FieldName = "Ano";
            this.AnoGridColumn.Name = "AnoGridColumn";
            this.AnoGridColumn.OptionsColumn.AllowEdit = false;
            this.AnoGridColumn.OptionsFilter.AllowFilter = false;
            this.AnoGridColumn.Visible = true;
            this.AnoGridColumn.VisibleIndex = 0;
            this.AnoGridColumn.Width = 59;
            // 
            // DescricaoGridColumn
            // 
            this.DescricaoGridColumn.Caption = "Descrição";
            this.DescricaoGridColumn.FieldName = "Descricao";
            this.DescricaoGridColumn.Name = "DescricaoGridColumn";
            this.DescricaoGridColumn.OptionsColumn.AllowEdit = false;
            this.DescricaoGridColumn.Visible = true;
            this.DescricaoGridColumn.VisibleIndex = 1;
            this.DescricaoGridColumn.Width = 118;
            // 
            // ValorAnoGridColumn
            // 
            this.ValorAnoGridColumn.Caption = "Valor (R$)";
            this.ValorAnoGridColumn.DisplayFormat.FormatString = "n";
            this.ValorAnoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ValorAnoGridColumn.FieldName = "Valor";
            this.ValorAnoGridColumn.Name = "ValorAnoGridColumn";
            this.ValorAnoGridColumn.OptionsColumn.AllowEdit = false;
            this.ValorAnoGridColumn.Visible = true;
            this.ValorAnoGridColumn.VisibleIndex = 2;
            this.ValorAnoGridColumn.Width = 122;
            // 
            // accordionContentContainer6
            // 
            this.accordionContentContainer6.Controls.Add(this.AnoDetalhesGridControl);
            this.accordionContentContainer6.Name = "accordionContentContainer6";
            this.accordionContentContainer6.Size = new System.Drawing.Size(343, 244);
            this.accordionContentContainer6.TabIndex = 12;
            // 
            // AnoDetalhesGridControl
            // 
            this.AnoDetalhesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnoDetalhesGridControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.AnoDetalhesGridControl.Location = new System.Drawing.Point(0, 0);
            this.AnoDetalhesGridControl.MainView = this.AnoDetalhesGridView;
            this.AnoDetalhesGridControl.Name = "AnoDetalhesGridControl";
            this.AnoDetalhesGridControl.Size = new System.Drawing.Size(343, 244);
            this.AnoDetalhesGridControl.TabIndex = 1;
            this.AnoDetalhesGridControl.Tag = "Detalhamento-Ano";
            this.AnoDetalhesGridControl.UseDisabledStatePainter = false;
            this.AnoDetalhesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AnoDetalhesGridView});
            // 
            // AnoDetalhesGridView
            // 
            this.AnoDetalhesGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.AnoDetalhesGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.AnoDetalhesGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.AnoDetalhesGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.AnoDetalhesGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.AnoDetalhesGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.AnoDetalhesGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.AnoDetalhesGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.AnoDetalhesGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.AnoDetalhesGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.AnoDetalhesGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.AnoDetalhesGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.AnoDetalhesGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.AnoDetalhesGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.AnoDetalhesGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.AnoDetalhesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DetalheAgrupamentoProdutosAnoGridColumn,
            this.DetalheMetaAnoGridColumn,
            this.DetalheCodigoAnoGridColumn});
            this.AnoDetalhesGridView.GridControl = this.AnoDetalhesGridControl;
            this.AnoDetalhesGridView.Name = "AnoDetalhesGridView";
            this.AnoDetalhesGridView.OptionsCustomization.AllowColumnMoving = false;
            this.AnoDetalhesGridView.OptionsCustomization.AllowFilter = false;
            this.AnoDetalhesGridView.OptionsCustomization.AllowGroup = false;
            this.AnoDetalhesGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.AnoDetalhesGridView.OptionsCustomization.AllowSort = false;
            this.AnoDetalhesGridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.AnoDetalhesGridView.OptionsFilter.AllowFilterEditor = false;
            this.AnoDetalhesGridView.OptionsHint.ShowCellHints = false;
            this.AnoDetalhesGridView.OptionsHint.ShowColumnHeaderHints = false;
            this.AnoDetalhesGridView.OptionsHint.ShowFooterHints = false;
            this.AnoDetalhesGridView.OptionsMenu.EnableColumnMenu = false;
            this.AnoDetalhesGridView.OptionsMenu.EnableFooterMenu = false;
            this.AnoDetalhesGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.AnoDetalhesGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.AnoDetalhesGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.AnoDetalhesGridView.OptionsMenu.ShowSplitItem = false;
            this.AnoDetalhesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // DetalheAgrupamentoProdutosAnoGridColumn
            // 
            this.DetalheAgrupamentoProdutosAnoGridColumn.Caption = "Agrupamento";
            this.DetalheAgrupamentoProdutosAnoGridColumn.FieldName = "AgrupamentoProduto";
            this.DetalheAgrupamentoProdutosAnoGridColumn.Name = "DetalheAgrupamentoProdutosAnoGridColumn";
            this.DetalheAgrupamentoProdutosAnoGridColumn.OptionsColumn.AllowEdit = false;
            this.DetalheAgrupamentoProdutosAnoGridColumn.Visible = true;
            this.DetalheAgrupamentoProdutosAnoGridColumn.VisibleIndex = 0;
            // 
            // DetalheMetaAnoGridColumn
            // 
            this.DetalheMetaAnoGridColumn.Caption = "Valor (R$)";
            this.DetalheMetaAnoGridColumn.DisplayFormat.FormatString = "n";
            this.DetalheMetaAnoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DetalheMetaAnoGridColumn.FieldName = "Valor";
            this.DetalheMetaAnoGridColumn.Name = "DetalheMetaAnoGridColumn";
            this.DetalheMetaAnoGridColumn.OptionsColumn.AllowEdit = false;
            this.DetalheMetaAnoGridColumn.Visible = true;
            this.DetalheMetaAnoGridColumn.VisibleIndex = 1;
            // 
            // DetalheCodigoAnoGridColumn
            // 
            this.DetalheCodigoAnoGridColumn.Caption = "Id";
            this.DetalheCodigoAnoGridColumn.FieldName = "AgrupamentoProdutoId";
            this.DetalheCodigoAnoGridColumn.Name = "DetalheCodigoAnoGridColumn";
            // 
            // accordionControlElement36
            // 
            this.accordionControlElement36.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.AnosAccordionControlElement,
            this.MetasAnoAccordionControlElement});
            this.accordionControlElement36.Expanded = true;
            this.accordionControlElement36.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accordionControlElement36.ImageOptions.Image")));
            this.accordionControlElement36.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.accordionControlElement36.Name = "accordionControlElement36";
            this.accordionControlElement36.Tag = 3;
            this.accordionControlElement36.Text = "Element1";
            // 
            // AnosAccordionControlElement
            // 
            this.AnosAccordionControlElement.ContentContainer = this.accordionContentContainer5;
            this.AnosAccordionControlElement.Expanded = true;
            this.AnosAccordionControlElement.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons)});
            this.AnosAccordionControlElement.Name = "AnosAccordionControlElement";
            this.AnosAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.AnosAccordionControlElement.Text = "Anos";
            // 
            // MetasAnoAccordionControlElement
            // 
            this.MetasAnoAccordionControlElement.ContentContainer = this.accordionContentContainer6;
            this.MetasAnoAccordionControlElement.Expanded = true;
            this.MetasAnoAccordionControlElement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("MetasAnoAccordionControlElement.ImageOptions.Image")));
            this.MetasAnoAccordionControlElement.Name = "MetasAnoAccordionControlElement";
            this.MetasAnoAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.MetasAnoAccordionControlElement.Text = "Detalhamento do ano";
            // 
            // ExibirVendasAnoAccordionControlElement
            // 
            this.ExibirVendasAnoAccordionControlElement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ExibirVendasAnoAccordionControlElement.ImageOptions.Image")));
            this.ExibirVendasAnoAccordionControlElement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ExibirVendasAnoAccordionControlElement.ImageOptions.SvgImage")));
            this.ExibirVendasAnoAccordionControlElement.Name = "ExibirVendasAnoAccordionControlElement";
            this.ExibirVendasAnoAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ExibirVendasAnoAccordionControlElement.Tag = "Ano";
            this.ExibirVendasAnoAccordionControlElement.Text = "Vendas ano";
            // 
            // FilialAccordionControl
            // 
            this.FilialAccordionControl.AllowItemSelection = true;
            this.FilialAccordionControl.AnimationType = DevExpress.XtraBars.Navigation.AnimationType.Office2016;
            this.FilialAccordionControl.Appearance.AccordionControl.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilialAccordionControl.Appearance.AccordionControl.Options.UseFont = true;
            this.FilialAccordionControl.Appearance.Group.Disabled.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.FilialAccordionControl.Appearance.Group.Disabled.Options.UseFont = true;
            this.FilialAccordionControl.Appearance.Group.Hovered.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.FilialAccordionControl.Appearance.Group.Hovered.Options.UseFont = true;
            this.FilialAccordionControl.Appearance.Group.Normal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.FilialAccordionControl.Appearance.Group.Normal.Options.UseFont = true;
            this.FilialAccordionControl.Appearance.Group.Pressed.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.FilialAccordionControl.Appearance.Group.Pressed.Options.UseFont = true;
            this.FilialAccordionControl.Appearance.Hint.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilialAccordionControl.Appearance.Hint.Options.UseFont = true;
            this.FilialAccordionControl.Appearance.Item.Disabled.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FilialAccordionControl.Appearance.Item.Disabled.Options.UseFont = true;
            this.FilialAccordionControl.Appearance.Item.Hovered.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FilialAccordionControl.Appearance.Item.Hovered.Options.UseFont = true;
            this.FilialAccordionControl.Appearance.Item.Normal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FilialAccordionControl.Appearance.Item.Normal.Options.UseFont = true;
            this.FilialAccordionControl.Appearance.Item.Pressed.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FilialAccordionControl.Appearance.Item.Pressed.Options.UseFont = true;
            this.FilialAccordionControl.Controls.Add(this.accordionContentContainer1);
            this.FilialAccordionControl.Controls.Add(this.accordionContentContainer2);
            this.FilialAccordionControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.FilialAccordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1,
            this.ExibirVendasFilialAccordionControlElement});
            this.FilialAccordionControl.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            this.FilialAccordionControl.ExpandGroupOnHeaderClick = false;
            this.FilialAccordionControl.ExpandItemOnHeaderClick = false;
            this.FilialAccordionControl.Location = new System.Drawing.Point(365, 0);
            this.FilialAccordionControl.Name = "FilialAccordionControl";
            this.FilialAccordionControl.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.True;
            this.FilialAccordionControl.OptionsMinimizing.ElementHeight = 10;
            this.FilialAccordionControl.OptionsMinimizing.NormalWidth = 341;
            this.FilialAccordionControl.RootDisplayMode = DevExpress.XtraBars.Navigation.AccordionControlRootDisplayMode.Footer;
            this.FilialAccordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.FilialAccordionControl.ShowToolTips = false;
            this.FilialAccordionControl.Size = new System.Drawing.Size(360, 523);
            this.FilialAccordionControl.TabIndex = 9;
            // 
            // accordionContentContainer1
            // 
            this.accordionContentContainer1.Controls.Add(this.FiliaisGridControl);
            this.accordionContentContainer1.Name = "accordionContentContainer1";
            this.accordionContentContainer1.Size = new System.Drawing.Size(343, 198);
            this.accordionContentContainer1.TabIndex = 7;
            // 
            // FiliaisGridControl
            // 
            this.FiliaisGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FiliaisGridControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FiliaisGridControl.Location = new System.Drawing.Point(0, 0);
            this.FiliaisGridControl.MainView = this.FiliaisGridView;
            this.FiliaisGridControl.Name = "FiliaisGridControl";
            this.FiliaisGridControl.Size = new System.Drawing.Size(343, 198);
            this.FiliaisGridControl.TabIndex = 0;
            this.FiliaisGridControl.Tag = "Filial";
            this.FiliaisGridControl.UseDisabledStatePainter = false;
            this.FiliaisGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.FiliaisGridView});
            // 
            // FiliaisGridView
            // 
            this.FiliaisGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FiliaisGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.FiliaisGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.FiliaisGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.FiliaisGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.FiliaisGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FiliaisGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.FiliaisGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.FiliaisGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.FiliaisGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.FiliaisGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FiliaisGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.FiliaisGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.FiliaisGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.FiliaisGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.FiliaisGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FilialGridColumn,
            this.MetaFilialGridColumn,
            this.CodigoFilialGridColumn,
            this.CodigoFilialFilialGridColumn});
            this.FiliaisGridView.GridControl = this.FiliaisGridControl;
            this.FiliaisGridView.Name = "FiliaisGridView";
            this.FiliaisGridView.OptionsCustomization.AllowColumnMoving = false;
            this.FiliaisGridView.OptionsCustomization.AllowFilter = false;
            this.FiliaisGridView.OptionsCustomization.AllowGroup = false;
            this.FiliaisGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.FiliaisGridView.OptionsCustomization.AllowSort = false;
            this.FiliaisGridView.OptionsDetail.EnableMasterViewMode = false;
            this.FiliaisGridView.OptionsMenu.EnableColumnMenu = false;
            this.FiliaisGridView.OptionsMenu.EnableFooterMenu = false;
            this.FiliaisGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.FiliaisGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.FiliaisGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.FiliaisGridView.OptionsMenu.ShowSplitItem = false;
            this.FiliaisGridView.OptionsView.ShowGroupPanel = false;
            // 
            // FilialGridColumn
            // 
            this.FilialGridColumn.Caption = "Filial";
            this.FilialGridColumn.FieldName = "Filial";
            this.FilialGridColumn.Name = "FilialGridColumn";
            this.FilialGridColumn.OptionsColumn.AllowEdit = false;
            this.FilialGridColumn.Visible = true;
            this.FilialGridColumn.VisibleIndex = 0;
            this.FilialGridColumn.Width = 126;
            // 
            // MetaFilialGridColumn
            // 
            this.MetaFilialGridColumn.Caption = "Valor (R$)";
            this.MetaFilialGridColumn.DisplayFormat.FormatString = "n";
            this.MetaFilialGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MetaFilialGridColumn.FieldName = "Valor";
            this.MetaFilialGridColumn.Name = "MetaFilialGridColumn";
            this.MetaFilialGridColumn.OptionsColumn.AllowEdit = false;
            this.MetaFilialGridColumn.Visible = true;
            this.MetaFilialGridColumn.VisibleIndex = 1;
            this.MetaFilialGridColumn.Width = 85;
            // 
            // CodigoFilialGridColumn
            // 
            this.CodigoFilialGridColumn.Caption = "Codigo";
            this.CodigoFilialGridColumn.FieldName = "CodigoMetaFilial";
            this.CodigoFilialGridColumn.Name = "CodigoFilialGridColumn";
            // 
            // CodigoFilialFilialGridColumn
            // 
            this.CodigoFilialFilialGridColumn.Caption = "Codigo filial";
            this.CodigoFilialFilialGridColumn.FieldName = "CodigoFilial";
            this.CodigoFilialFilialGridColumn.Name = "CodigoFilialFilialGridColumn";
            // 
            // accordionContentContainer2
            // 
            this.accordionContentContainer2.Controls.Add(this.FilialDetalhesGridControl);
            this.accordionContentContainer2.Name = "accordionContentContainer2";
            this.accordionContentContainer2.Size = new System.Drawing.Size(343, 244);
            this.accordionContentContainer2.TabIndex = 12;
            // 
            // FilialDetalhesGridControl
            // 
            this.FilialDetalhesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilialDetalhesGridControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FilialDetalhesGridControl.Location = new System.Drawing.Point(0, 0);
            this.FilialDetalhesGridControl.MainView = this.FilialDetalhesGridView;
            this.FilialDetalhesGridControl.Name = "FilialDetalhesGridControl";
            this.FilialDetalhesGridControl.Size = new System.Drawing.Size(343, 244);
            this.FilialDetalhesGridControl.TabIndex = 1;
            this.FilialDetalhesGridControl.Tag = "Detalhamento-Filial";
            this.FilialDetalhesGridControl.UseDisabledStatePainter = false;
            this.FilialDetalhesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.FilialDetalhesGridView});
            // 
            // FilialDetalhesGridView
            // 
            this.FilialDetalhesGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FilialDetalhesGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.FilialDetalhesGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.FilialDetalhesGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.FilialDetalhesGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.FilialDetalhesGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FilialDetalhesGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.FilialDetalhesGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.FilialDetalhesGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.FilialDetalhesGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.FilialDetalhesGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FilialDetalhesGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.FilialDetalhesGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.FilialDetalhesGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.FilialDetalhesGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.FilialDetalhesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DetalheAgrupamentoProdutosFilialGridColumn,
            this.DetalheMetaFilialGridColumn,
            this.DetalheCodigoFilialGridColumn});
            this.FilialDetalhesGridView.GridControl = this.FilialDetalhesGridControl;
            this.FilialDetalhesGridView.Name = "FilialDetalhesGridView";
            this.FilialDetalhesGridView.OptionsCustomization.AllowColumnMoving = false;
            this.FilialDetalhesGridView.OptionsCustomization.AllowFilter = false;
            this.FilialDetalhesGridView.OptionsCustomization.AllowGroup = false;
            this.FilialDetalhesGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.FilialDetalhesGridView.OptionsCustomization.AllowSort = false;
            this.FilialDetalhesGridView.OptionsMenu.EnableColumnMenu = false;
            this.FilialDetalhesGridView.OptionsMenu.EnableFooterMenu = false;
            this.FilialDetalhesGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.FilialDetalhesGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.FilialDetalhesGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.FilialDetalhesGridView.OptionsMenu.ShowSplitItem = false;
            this.FilialDetalhesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // DetalheAgrupamentoProdutosFilialGridColumn
            // 
            this.DetalheAgrupamentoProdutosFilialGridColumn.Caption = "Agrupamento";
            this.DetalheAgrupamentoProdutosFilialGridColumn.FieldName = "AgrupamentoProduto";
            this.DetalheAgrupamentoProdutosFilialGridColumn.Name = "DetalheAgrupamentoProdutosFilialGridColumn";
            this.DetalheAgrupamentoProdutosFilialGridColumn.OptionsColumn.AllowEdit = false;
            this.DetalheAgrupamentoProdutosFilialGridColumn.Visible = true;
            this.DetalheAgrupamentoProdutosFilialGridColumn.VisibleIndex = 0;
            // 
            // DetalheMetaFilialGridColumn
            // 
            this.DetalheMetaFilialGridColumn.Caption = "Valor (R$)";
            this.DetalheMetaFilialGridColumn.DisplayFormat.FormatString = "n";
            this.DetalheMetaFilialGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DetalheMetaFilialGridColumn.FieldName = "Valor";
            this.DetalheMetaFilialGridColumn.Name = "DetalheMetaFilialGridColumn";
            this.DetalheMetaFilialGridColumn.OptionsColumn.AllowEdit = false;
            this.DetalheMetaFilialGridColumn.Visible = true;
            this.DetalheMetaFilialGridColumn.VisibleIndex = 1;
            // 
            // DetalheCodigoFilialGridColumn
            // 
            this.DetalheCodigoFilialGridColumn.Caption = "Id";
            this.DetalheCodigoFilialGridColumn.FieldName = "AgrupamentoProdutoId";
            this.DetalheCodigoFilialGridColumn.Name = "DetalheCodigoFilialGridColumn";
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.FiliaisAccordionControlElement,
            this.MetasFilialAccordionControlElement});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accordionControlElement1.ImageOptions.Image")));
            this.accordionControlElement1.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Tag = 3;
            this.accordionControlElement1.Text = "Element1";
            // 
            // FiliaisAccordionControlElement
            // 
            this.FiliaisAccordionControlElement.ContentContainer = this.accordionContentContainer1;
            this.FiliaisAccordionControlElement.Expanded = true;
            this.FiliaisAccordionControlElement.Name = "FiliaisAccordionControlElement";
            this.FiliaisAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.FiliaisAccordionControlElement.Text = "Filiais";
            // 
            // MetasFilialAccordionControlElement
            // 
            this.MetasFilialAccordionControlElement.ContentContainer = this.accordionContentContainer2;
            this.MetasFilialAccordionControlElement.Expanded = true;
            this.MetasFilialAccordionControlElement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("MetasFilialAccordionControlElement.ImageOptions.Image")));
            this.MetasFilialAccordionControlElement.Name = "MetasFilialAccordionControlElement";
            this.MetasFilialAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.MetasFilialAccordionControlElement.Text = "Detalhamento da filial";
            // 
            // ExibirVendasFilialAccordionControlElement
            // 
            this.ExibirVendasFilialAccordionControlElement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ExibirVendasFilialAccordionControlElement.ImageOptions.Image")));
            this.ExibirVendasFilialAccordionControlElement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ExibirVendasFilialAccordionControlElement.ImageOptions.SvgImage")));
            this.ExibirVendasFilialAccordionControlElement.Name = "ExibirVendasFilialAccordionControlElement";
            this.ExibirVendasFilialAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ExibirVendasFilialAccordionControlElement.Tag = "Filial";
            this.ExibirVendasFilialAccordionControlElement.Text = "Vendas filial";
            // 
            // MesAccordionControl
            // 
            this.MesAccordionControl.AllowItemSelection = true;
            this.MesAccordionControl.AnimationType = DevExpress.XtraBars.Navigation.AnimationType.Office2016;
            this.MesAccordionControl.Appearance.AccordionControl.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MesAccordionControl.Appearance.AccordionControl.Options.UseFont = true;
            this.MesAccordionControl.Appearance.Group.Disabled.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.MesAccordionControl.Appearance.Group.Disabled.Options.UseFont = true;
            this.MesAccordionControl.Appearance.Group.Hovered.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.MesAccordionControl.Appearance.Group.Hovered.Options.UseFont = true;
            this.MesAccordionControl.Appearance.Group.Normal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.MesAccordionControl.Appearance.Group.Normal.Options.UseFont = true;
            this.MesAccordionControl.Appearance.Group.Pressed.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.MesAccordionControl.Appearance.Group.Pressed.Options.UseFont = true;
            this.MesAccordionControl.Appearance.Hint.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MesAccordionControl.Appearance.Hint.Options.UseFont = true;
            this.MesAccordionControl.Appearance.Item.Disabled.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.MesAccordionControl.Appearance.Item.Disabled.Options.UseFont = true;
            this.MesAccordionControl.Appearance.Item.Hovered.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.MesAccordionControl.Appearance.Item.Hovered.Options.UseFont = true;
            this.MesAccordionControl.Appearance.Item.Normal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.MesAccordionControl.Appearance.Item.Normal.Options.UseFont = true;
            this.MesAccordionControl.Appearance.Item.Pressed.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.MesAccordionControl.Appearance.Item.Pressed.Options.UseFont = true;
            this.MesAccordionControl.Controls.Add(this.accordionContentContainer3);
            this.MesAccordionControl.Controls.Add(this.accordionContentContainer4);
            this.MesAccordionControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.MesAccordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement2,
            this.ExibirVendasMesAccordionControlElement});
            this.MesAccordionControl.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            this.MesAccordionControl.ExpandGroupOnHeaderClick = false;
            this.MesAccordionControl.ExpandItemOnHeaderClick = false;
            this.MesAccordionControl.Location = new System.Drawing.Point(730, 0);
            this.MesAccordionControl.Name = "MesAccordionControl";
            this.MesAccordionControl.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.True;
            this.MesAccordionControl.OptionsMinimizing.ElementHeight = 10;
            this.MesAccordionControl.OptionsMinimizing.NormalWidth = 341;
            this.MesAccordionControl.RootDisplayMode = DevExpress.XtraBars.Navigation.AccordionControlRootDisplayMode.Footer;
            this.MesAccordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.MesAccordionControl.ShowToolTips = false;
            this.MesAccordionControl.Size = new System.Drawing.Size(360, 523);
            this.MesAccordionControl.TabIndex = 10;
            // 
            // accordionContentContainer3
            // 
            this.accordionContentContainer3.Controls.Add(this.MesesGridControl);
            this.accordionContentContainer3.Name = "accordionContentContainer3";
            this.accordionContentContainer3.Size = new System.Drawing.Size(343, 198);
            this.accordionContentContainer3.TabIndex = 7;
            // 
            // MesesGridControl
            // 
            this.MesesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MesesGridControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MesesGridControl.Location = new System.Drawing.Point(0, 0);
            this.MesesGridControl.MainView = this.MesesGridView;
            this.MesesGridControl.Name = "MesesGridControl";
            this.MesesGridControl.Size = new System.Drawing.Size(343, 198);
            this.MesesGridControl.TabIndex = 0;
            this.MesesGridControl.Tag = "Mes";
            this.MesesGridControl.UseDisabledStatePainter = false;
            this.MesesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MesesGridView});
            // 
            // MesesGridView
            // 
            this.MesesGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.MesesGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.MesesGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.MesesGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.MesesGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.MesesGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.MesesGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.MesesGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.MesesGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.MesesGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.MesesGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.MesesGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.MesesGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.MesesGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.MesesGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.MesesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MesGridColumn,
            this.MetaMesGridColumn,
            this.CodigoMesGridColumn,
            this.CodigoMesMesGridColumn});
            this.MesesGridView.GridControl = this.MesesGridControl;
            this.MesesGridView.Name = "MesesGridView";
            this.MesesGridView.OptionsCustomization.AllowColumnMoving = false;
            this.MesesGridView.OptionsCustomization.AllowFilter = false;
            this.MesesGridView.OptionsCustomization.AllowGroup = false;
            this.MesesGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.MesesGridView.OptionsCustomization.AllowSort = false;
            this.MesesGridView.OptionsDetail.EnableMasterViewMode = false;
            this.MesesGridView.OptionsMenu.EnableColumnMenu = false;
            this.MesesGridView.OptionsMenu.EnableFooterMenu = false;
            this.MesesGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.MesesGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.MesesGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.MesesGridView.OptionsMenu.ShowSplitItem = false;
            this.MesesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // MesGridColumn
            // 
            this.MesGridColumn.Caption = "Mês";
            this.MesGridColumn.FieldName = "MesDescricao";
            this.MesGridColumn.Name = "MesGridColumn";
            this.MesGridColumn.OptionsColumn.AllowEdit = false;
            this.MesGridColumn.Visible = true;
            this.MesGridColumn.VisibleIndex = 0;
            this.MesGridColumn.Width = 126;
            // 
            // MetaMesGridColumn
            // 
            this.MetaMesGridColumn.Caption = "Valor (R$)";
            this.MetaMesGridColumn.DisplayFormat.FormatString = "n";
            this.MetaMesGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MetaMesGridColumn.FieldName = "Valor";
            this.MetaMesGridColumn.Name = "MetaMesGridColumn";
            this.MetaMesGridColumn.OptionsColumn.AllowEdit = false;
            this.MetaMesGridColumn.Visible = true;
            this.MetaMesGridColumn.VisibleIndex = 1;
            this.MetaMesGridColumn.Width = 85;
            // 
            // CodigoMesGridColumn
            // 
            this.CodigoMesGridColumn.Caption = "Codigo";
            this.CodigoMesGridColumn.FieldName = "CodigoMetaMes";
            this.CodigoMesGridColumn.Name = "CodigoMesGridColumn";
            // 
            // CodigoMesMesGridColumn
            // 
            this.CodigoMesMesGridColumn.Caption = "Codigo mes";
            this.CodigoMesMesGridColumn.FieldName = "CodigoMes";
            this.CodigoMesMesGridColumn.Name = "CodigoMesMesGridColumn";
            // 
            // accordionContentContainer4
            // 
            this.accordionContentContainer4.Controls.Add(this.MesDetalhesGridControl);
            this.accordionContentContainer4.Name = "accordionContentContainer4";
            this.accordionContentContainer4.Size = new System.Drawing.Size(343, 244);
            this.accordionContentContainer4.TabIndex = 12;
            // 
            // MesDetalhesGridControl
            // 
            this.MesDetalhesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MesDetalhesGridControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MesDetalhesGridControl.Location = new System.Drawing.Point(0, 0);
            this.MesDetalhesGridControl.MainView = this.MesDetalhesGridView;
            this.MesDetalhesGridControl.Name = "MesDetalhesGridControl";
            this.MesDetalhesGridControl.Size = new System.Drawing.Size(343, 244);
            this.MesDetalhesGridControl.TabIndex = 1;
            this.MesDetalhesGridControl.Tag = "Detalhamento-Mes";
            this.MesDetalhesGridControl.UseDisabledStatePainter = false;
            this.MesDetalhesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MesDetalhesGridView});
            // 
            // MesDetalhesGridView
            // 
            this.MesDetalhesGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.MesDetalhesGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.MesDetalhesGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.MesDetalhesGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.MesDetalhesGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.MesDetalhesGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.MesDetalhesGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.MesDetalhesGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.MesDetalhesGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.MesDetalhesGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.MesDetalhesGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.MesDetalhesGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.MesDetalhesGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.MesDetalhesGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.MesDetalhesGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.MesDetalhesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DetalheAgrupamentoProdutosMesGridColumn,
            this.DetalheMetaMesGridColumn,
            this.DetalheCodigoMesGridColumn});
            this.MesDetalhesGridView.GridControl = this.MesDetalhesGridControl;
            this.MesDetalhesGridView.Name = "MesDetalhesGridView";
            this.MesDetalhesGridView.OptionsCustomization.AllowColumnMoving = false;
            this.MesDetalhesGridView.OptionsCustomization.AllowFilter = false;
            this.MesDetalhesGridView.OptionsCustomization.AllowGroup = false;
            this.MesDetalhesGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.MesDetalhesGridView.OptionsCustomization.AllowSort = false;
            this.MesDetalhesGridView.OptionsMenu.EnableColumnMenu = false;
            this.MesDetalhesGridView.OptionsMenu.EnableFooterMenu = false;
            this.MesDetalhesGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.MesDetalhesGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.MesDetalhesGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.MesDetalhesGridView.OptionsMenu.ShowSplitItem = false;
            this.MesDetalhesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // DetalheAgrupamentoProdutosMesGridColumn
            // 
            this.DetalheAgrupamentoProdutosMesGridColumn.Caption = "Agrupamento";
            this.DetalheAgrupamentoProdutosMesGridColumn.FieldName = "AgrupamentoProduto";
            this.DetalheAgrupamentoProdutosMesGridColumn.Name = "DetalheAgrupamentoProdutosMesGridColumn";
            this.DetalheAgrupamentoProdutosMesGridColumn.OptionsColumn.AllowEdit = false;
            this.DetalheAgrupamentoProdutosMesGridColumn.Visible = true;
            this.DetalheAgrupamentoProdutosMesGridColumn.VisibleIndex = 0;
            // 
            // DetalheMetaMesGridColumn
            // 
            this.DetalheMetaMesGridColumn.Caption = "Valor (R$)";
            this.DetalheMetaMesGridColumn.DisplayFormat.FormatString = "n";
            this.DetalheMetaMesGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DetalheMetaMesGridColumn.FieldName = "Valor";
            this.DetalheMetaMesGridColumn.Name = "DetalheMetaMesGridColumn";
            this.DetalheMetaMesGridColumn.OptionsColumn.AllowEdit = false;
            this.DetalheMetaMesGridColumn.Visible = true;
            this.DetalheMetaMesGridColumn.VisibleIndex = 1;
            // 
            // DetalheCodigoMesGridColumn
            // 
            this.DetalheCodigoMesGridColumn.Caption = "Id";
            this.DetalheCodigoMesGridColumn.FieldName = "AgrupamentoProdutoId";
            this.DetalheCodigoMesGridColumn.Name = "DetalheCodigoMesGridColumn";
            // 
            // accordionControlElement2
            // 
            this.accordionControlElement2.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.MesesAccordionControlElement,
            this.MetasMesAccordionControlElement});
            this.accordionControlElement2.Expanded = true;
            this.accordionControlElement2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accordionControlElement2.ImageOptions.Image")));
            this.accordionControlElement2.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.accordionControlElement2.Name = "accordionControlElement2";
            this.accordionControlElement2.Tag = 3;
            this.accordionControlElement2.Text = "Element1";
            // 
            // MesesAccordionControlElement
            // 
            this.MesesAccordionControlElement.ContentContainer = this.accordionContentContainer3;
            this.MesesAccordionControlElement.Expanded = true;
            this.MesesAccordionControlElement.Name = "MesesAccordionControlElement";
            this.MesesAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.MesesAccordionControlElement.Text = "Meses";
            // 
            // MetasMesAccordionControlElement
            // 
            this.MetasMesAccordionControlElement.ContentContainer = this.accordionContentContainer4;
            this.MetasMesAccordionControlElement.Expanded = true;
            this.MetasMesAccordionControlElement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("MetasMesAccordionControlElement.ImageOptions.Image")));
            this.MetasMesAccordionControlElement.Name = "MetasMesAccordionControlElement";
            this.MetasMesAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.MetasMesAccordionControlElement.Text = "Detalhamento do mês";
            // 
            // ExibirVendasMesAccordionControlElement
            // 
            this.ExibirVendasMesAccordionControlElement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ExibirVendasMesAccordionControlElement.ImageOptions.Image")));
            this.ExibirVendasMesAccordionControlElement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ExibirVendasMesAccordionControlElement.ImageOptions.SvgImage")));
            this.ExibirVendasMesAccordionControlElement.Name = "ExibirVendasMesAccordionControlElement";
            this.ExibirVendasMesAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ExibirVendasMesAccordionControlElement.Tag = "Mes";
            this.ExibirVendasMesAccordionControlElement.Text = "Element6";
            // 
            // PeriodoAccordionControl
            // 
            this.PeriodoAccordionControl.AllowItemSelection = true;
            this.PeriodoAccordionControl.AnimationType = DevExpress.XtraBars.Navigation.AnimationType.Office2016;
            this.PeriodoAccordionControl.Appearance.AccordionControl.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PeriodoAccordionControl.Appearance.AccordionControl.Options.UseFont = true;
            this.PeriodoAccordionControl.Appearance.Group.Disabled.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.PeriodoAccordionControl.Appearance.Group.Disabled.Options.UseFont = true;
            this.PeriodoAccordionControl.Appearance.Group.Hovered.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.PeriodoAccordionControl.Appearance.Group.Hovered.Options.UseFont = true;
            this.PeriodoAccordionControl.Appearance.Group.Normal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.PeriodoAccordionControl.Appearance.Group.Normal.Options.UseFont = true;
            this.PeriodoAccordionControl.Appearance.Group.Pressed.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.PeriodoAccordionControl.Appearance.Group.Pressed.Options.UseFont = true;
            this.PeriodoAccordionControl.Appearance.Hint.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PeriodoAccordionControl.Appearance.Hint.Options.UseFont = true;
            this.PeriodoAccordionControl.Appearance.Item.Disabled.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.PeriodoAccordionControl.Appearance.Item.Disabled.Options.UseFont = true;
            this.PeriodoAccordionControl.Appearance.Item.Hovered.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.PeriodoAccordionControl.Appearance.Item.Hovered.Options.UseFont = true;
            this.PeriodoAccordionControl.Appearance.Item.Normal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.PeriodoAccordionControl.Appearance.Item.Normal.Options.UseFont = true;
            this.PeriodoAccordionControl.Appearance.Item.Pressed.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.PeriodoAccordionControl.Appearance.Item.Pressed.Options.UseFont = true;
            this.PeriodoAccordionControl.Controls.Add(this.accordionContentContainer7);
            this.PeriodoAccordionControl.Controls.Add(this.accordionContentContainer8);
            this.PeriodoAccordionControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.PeriodoAccordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement3,
            this.ExibirVendasPeriodoAccordionControlElement});
            this.PeriodoAccordionControl.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            this.PeriodoAccordionControl.ExpandGroupOnHeaderClick = false;
            this.PeriodoAccordionControl.ExpandItemOnHeaderClick = false;
            this.PeriodoAccordionControl.Location = new System.Drawing.Point(1095, 0);
            this.PeriodoAccordionControl.Name = "PeriodoAccordionControl";
            this.PeriodoAccordionControl.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.True;
            this.PeriodoAccordionControl.OptionsMinimizing.ElementHeight = 10;
            this.PeriodoAccordionControl.OptionsMinimizing.NormalWidth = 341;
            this.PeriodoAccordionControl.RootDisplayMode = DevExpress.XtraBars.Navigation.AccordionControlRootDisplayMode.Footer;
            this.PeriodoAccordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            this.PeriodoAccordionControl.ShowToolTips = false;
            this.PeriodoAccordionControl.Size = new System.Drawing.Size(360, 523);
            this.PeriodoAccordionControl.TabIndex = 11;
            // 
            // accordionContentContainer7
            // 
            this.accordionContentContainer7.Controls.Add(this.PeriodosGridControl);
            this.accordionContentContainer7.Name = "accordionContentContainer7";
            this.accordionContentContainer7.Size = new System.Drawing.Size(343, 198);
            this.accordionContentContainer7.TabIndex = 7;
            // 
            // PeriodosGridControl
            // 
            this.PeriodosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PeriodosGridControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PeriodosGridControl.Location = new System.Drawing.Point(0, 0);
            this.PeriodosGridControl.MainView = this.PeriodosGridView;
            this.PeriodosGridControl.Name = "PeriodosGridControl";
            this.PeriodosGridControl.Size = new System.Drawing.Size(343, 198);
            this.PeriodosGridControl.TabIndex = 0;
            this.PeriodosGridControl.Tag = "Periodo";
            this.PeriodosGridControl.UseDisabledStatePainter = false;
            this.PeriodosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PeriodosGridView});
            // 
            // PeriodosGridView
            // 
            this.PeriodosGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.PeriodosGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.PeriodosGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.PeriodosGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.PeriodosGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.PeriodosGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.PeriodosGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.PeriodosGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.PeriodosGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.PeriodosGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.PeriodosGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.PeriodosGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.PeriodosGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.PeriodosGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.PeriodosGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.PeriodosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FechadoGridColumn,
            this.InicioPeriodoGridColumn,
            this.TerminoPeriodoGridColumn,
            this.MetaPeriodoGridColumn});
            this.PeriodosGridView.GridControl = this.PeriodosGridControl;
            this.PeriodosGridView.Name = "PeriodosGridView";
            this.PeriodosGridView.OptionsCustomization.AllowColumnMoving = false;
            this.PeriodosGridView.OptionsCustomization.AllowFilter = false;
            this.PeriodosGridView.OptionsCustomization.AllowGroup = false;
            this.PeriodosGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.PeriodosGridView.OptionsCustomization.AllowSort = false;
            this.PeriodosGridView.OptionsDetail.EnableMasterViewMode = false;
            this.PeriodosGridView.OptionsMenu.EnableColumnMenu = false;
            this.PeriodosGridView.OptionsMenu.EnableFooterMenu = false;
            this.PeriodosGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.PeriodosGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.PeriodosGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.PeriodosGridView.OptionsMenu.ShowSplitItem = false;
            this.PeriodosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // FechadoGridColumn
            // 
            this.FechadoGridColumn.Caption = "Status Fechamento";
            this.FechadoGridColumn.FieldName = "StatusFechamento";
            this.FechadoGridColumn.Name = "FechadoGridColumn";
            this.FechadoGridColumn.OptionsColumn.AllowEdit = false;
            this.FechadoGridColumn.Visible = true;
            this.FechadoGridColumn.VisibleIndex = 0;
            this.FechadoGridColumn.Width = 38;
            // 
            // InicioPeriodoGridColumn
            // 
            this.InicioPeriodoGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.InicioPeriodoGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.InicioPeriodoGridColumn.Caption = "Inicio";
            this.InicioPeriodoGridColumn.FieldName = "DataInicial";
            this.InicioPeriodoGridColumn.Name = "InicioPeriodoGridColumn";
            this.InicioPeriodoGridColumn.OptionsColumn.AllowEdit = false;
            this.InicioPeriodoGridColumn.Visible = true;
            this.InicioPeriodoGridColumn.VisibleIndex = 1;
            this.InicioPeriodoGridColumn.Width = 74;
            // 
            // TerminoPeriodoGridColumn
            // 
            this.TerminoPeriodoGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.TerminoPeriodoGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TerminoPeriodoGridColumn.Caption = "Término";
            this.TerminoPeriodoGridColumn.FieldName = "DataFinal";
            this.TerminoPeriodoGridColumn.Name = "TerminoPeriodoGridColumn";
            this.TerminoPeriodoGridColumn.OptionsColumn.AllowEdit = false;
            this.TerminoPeriodoGridColumn.Visible = true;
            this.TerminoPeriodoGridColumn.VisibleIndex = 2;
            this.TerminoPeriodoGridColumn.Width = 79;
            // 
            // MetaPeriodoGridColumn
            // 
            this.MetaPeriodoGridColumn.Caption = "Valor (R$)";
            this.MetaPeriodoGridColumn.DisplayFormat.FormatString = "n";
            this.MetaPeriodoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MetaPeriodoGridColumn.FieldName = "Valor";
            this.MetaPeriodoGridColumn.Name = "MetaPeriodoGridColumn";
            this.MetaPeriodoGridColumn.OptionsColumn.AllowEdit = false;
            this.MetaPeriodoGridColumn.Visible = true;
            this.MetaPeriodoGridColumn.VisibleIndex = 3;
            this.MetaPeriodoGridColumn.Width = 108;
            // 
            // accordionContentContainer8
            // 
            this.accordionContentContainer8.Controls.Add(this.PeriodoDetalhesGridControl);
            this.accordionContentContainer8.Name = "accordionContentContainer8";
            this.accordionContentContainer8.Size = new System.Drawing.Size(343, 244);
            this.accordionContentContainer8.TabIndex = 12;
            // 
            // PeriodoDetalhesGridControl
            // 
            this.PeriodoDetalhesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PeriodoDetalhesGridControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PeriodoDetalhesGridControl.Location = new System.Drawing.Point(0, 0);
            this.PeriodoDetalhesGridControl.MainView = this.PeriodoDetalhesGridView;
            this.PeriodoDetalhesGridControl.Name = "PeriodoDetalhesGridControl";
            this.PeriodoDetalhesGridControl.Size = new System.Drawing.Size(343, 244);
            this.PeriodoDetalhesGridControl.TabIndex = 1;
            this.PeriodoDetalhesGridControl.Tag = "Detalhamento-Periodo";
            this.PeriodoDetalhesGridControl.UseDisabledStatePainter = false;
            this.PeriodoDetalhesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PeriodoDetalhesGridView});
            // 
            // PeriodoDetalhesGridView
            // 
            this.PeriodoDetalhesGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.PeriodoDetalhesGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.PeriodoDetalhesGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.PeriodoDetalhesGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.PeriodoDetalhesGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.PeriodoDetalhesGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.PeriodoDetalhesGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.PeriodoDetalhesGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.PeriodoDetalhesGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.PeriodoDetalhesGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.PeriodoDetalhesGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.PeriodoDetalhesGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.PeriodoDetalhesGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.PeriodoDetalhesGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.PeriodoDetalhesGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.PeriodoDetalhesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DetalheAgrupamentoProdutosPeriodoGridColumn,
            this.DetalheMetaPeriodoGridColumn,
            this.DetalheCodigoPeriodoGridColumn,
            this.CodigoAgrupamentoPeriodoGridColumn});
            this.PeriodoDetalhesGridView.GridControl = this.PeriodoDetalhesGridControl;
            this.PeriodoDetalhesGridView.Name = "PeriodoDetalhesGridView";
            this.PeriodoDetalhesGridView.OptionsCustomization.AllowColumnMoving = false;
            this.PeriodoDetalhesGridView.OptionsCustomization.AllowFilter = false;
            this.PeriodoDetalhesGridView.OptionsCustomization.AllowGroup = false;
            this.PeriodoDetalhesGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.PeriodoDetalhesGridView.OptionsCustomization.AllowSort = false;
            this.PeriodoDetalhesGridView.OptionsMenu.EnableColumnMenu = false;
            this.PeriodoDetalhesGridView.OptionsMenu.EnableFooterMenu = false;
            this.PeriodoDetalhesGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.PeriodoDetalhesGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.PeriodoDetalhesGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.PeriodoDetalhesGridView.OptionsMenu.ShowSplitItem = false;
            this.PeriodoDetalhesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // DetalheAgrupamentoProdutosPeriodoGridColumn
            // 
            this.DetalheAgrupamentoProdutosPeriodoGridColumn.Caption = "Agrupamento";
            this.DetalheAgrupamentoProdutosPeriodoGridColumn.FieldName = "AgrupamentoProduto";
            this.DetalheAgrupamentoProdutosPeriodoGridColumn.Name = "DetalheAgrupamentoProdutosPeriodoGridColumn";
            this.DetalheAgrupamentoProdutosPeriodoGridColumn.OptionsColumn.AllowEdit = false;
            this.DetalheAgrupamentoProdutosPeriodoGridColumn.Visible = true;
            this.DetalheAgrupamentoProdutosPeriodoGridColumn.VisibleIndex = 0;
            // 
            // DetalheMetaPeriodoGridColumn
            // 
            this.DetalheMetaPeriodoGridColumn.Caption = "Valor (R$)";
            this.DetalheMetaPeriodoGridColumn.DisplayFormat.FormatString = "n";
            this.DetalheMetaPeriodoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DetalheMetaPeriodoGridColumn.FieldName = "Valor";
            this.DetalheMetaPeriodoGridColumn.Name = "DetalheMetaPeriodoGridColumn";
            this.DetalheMetaPeriodoGridColumn.OptionsColumn.AllowEdit = false;
            this.DetalheMetaPeriodoGridColumn.Visible = true;
            this.DetalheMetaPeriodoGridColumn.VisibleIndex = 1;
            // 
            // DetalheCodigoPeriodoGridColumn
            // 
            this.DetalheCodigoPeriodoGridColumn.Caption = "Id";
            this.DetalheCodigoPeriodoGridColumn.FieldName = "AgrupamentoProdutoId";
            this.DetalheCodigoPeriodoGridColumn.Name = "DetalheCodigoPeriodoGridColumn";
            // 
            // CodigoAgrupamentoPeriodoGridColumn
            // 
            this.CodigoAgrupamentoPeriodoGridColumn.Caption = "Codigo agrupamento";
            this.CodigoAgrupamentoPeriodoGridColumn.FieldName = "CodigoAgrupamentoProduto";
            this.CodigoAgrupamentoPeriodoGridColumn.Name = "CodigoAgrupamentoPeriodoGridColumn";
            // 
            // accordionControlElement3
            // 
            this.accordionControlElement3.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.PeriodosAccordionControlElement,
            this.MetasPeriodoAccordionControlElement});
            this.accordionControlElement3.Expanded = true;
            this.accordionControlElement3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accordionControlElement3.ImageOptions.Image")));
            this.accordionControlElement3.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.accordionControlElement3.Name = "accordionControlElement3";
            this.accordionControlElement3.Tag = 3;
            this.accordionControlElement3.Text = "Element1";
            // 
            // PeriodosAccordionControlElement
            // 
            this.PeriodosAccordionControlElement.ContentContainer = this.accordionContentContainer7;
            this.PeriodosAccordionControlElement.Expanded = true;
            this.PeriodosAccordionControlElement.Name = "PeriodosAccordionControlElement";
            this.PeriodosAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PeriodosAccordionControlElement.Text = "Periodos";
            // 
            // MetasPeriodoAccordionControlElement
            // 
            this.MetasPeriodoAccordionControlElement.ContentContainer = this.accordionContentContainer8;
            this.MetasPeriodoAccordionControlElement.Expanded = true;
            this.MetasPeriodoAccordionControlElement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("MetasPeriodoAccordionControlElement.ImageOptions.Image")));
            this.MetasPeriodoAccordionControlElement.Name = "MetasPeriodoAccordionControlElement";
            this.MetasPeriodoAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.MetasPeriodoAccordionControlElement.Text = "Detalhamento do período";
            // 
            // ExibirVendasPeriodoAccordionControlElement
            // 
            this.ExibirVendasPeriodoAccordionControlElement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ExibirVendasPeriodoAccordionControlElement.ImageOptions.Image")));
            this.ExibirVendasPeriodoAccordionControlElement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ExibirVendasPeriodoAccordionControlElement.ImageOptions.SvgImage")));
            this.ExibirVendasPeriodoAccordionControlElement.Name = "ExibirVendasPeriodoAccordionControlElement";
            this.ExibirVendasPeriodoAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ExibirVendasPeriodoAccordionControlElement.Tag = "Periodo";
            this.ExibirVendasPeriodoAccordionControlElement.Text = "Element6";
            // 
            // FuncionarioAccordionControl
            // 
            this.FuncionarioAccordionControl.AllowItemSelection = true;
            this.FuncionarioAccordionControl.AnimationType = DevExpress.XtraBars.Navigation.AnimationType.Office2016;
            this.FuncionarioAccordionControl.Appearance.AccordionControl.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FuncionarioAccordionControl.Appearance.AccordionControl.Options.UseFont = true;
            this.FuncionarioAccordionControl.Appearance.Group.Disabled.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.FuncionarioAccordionControl.Appearance.Group.Disabled.Options.UseFont = true;
            this.FuncionarioAccordionControl.Appearance.Group.Hovered.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.FuncionarioAccordionControl.Appearance.Group.Hovered.Options.UseFont = true;
            this.FuncionarioAccordionControl.Appearance.Group.Normal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.FuncionarioAccordionControl.Appearance.Group.Normal.Options.UseFont = true;
            this.FuncionarioAccordionControl.Appearance.Group.Pressed.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.FuncionarioAccordionControl.Appearance.Group.Pressed.Options.UseFont = true;
            this.FuncionarioAccordionControl.Appearance.Hint.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FuncionarioAccordionControl.Appearance.Hint.Options.UseFont = true;
            this.FuncionarioAccordionControl.Appearance.Item.Disabled.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FuncionarioAccordionControl.Appearance.Item.Disabled.Options.UseFont = true;
            this.FuncionarioAccordionControl.Appearance.Item.Hovered.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FuncionarioAccordionControl.Appearance.Item.Hovered.Options.UseFont = true;
            this.FuncionarioAccordionControl.Appearance.Item.Normal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FuncionarioAccordionControl.Appearance.Item.Normal.Options.UseFont = true;
            this.FuncionarioAccordionControl.Appearance.Item.Pressed.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FuncionarioAccordionControl.Appearance.Item.Pressed.Options.UseFont = true;
            this.FuncionarioAccordionControl.Controls.Add(this.accordionContentContainer9);
            this.FuncionarioAccordionControl.Controls.Add(this.accordionContentContainer10);
            this.FuncionarioAccordionControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.FuncionarioAccordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement5,
            this.ExibirVendasFuncionarioAccordionControlElement});
            this.FuncionarioAccordionControl.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            this.FuncionarioAccordionControl.ExpandGroupOnHeaderClick = false;
            this.FuncionarioAccordionControl.ExpandItemOnHeaderClick = false;
            this.FuncionarioAccordionControl.Location = new System.Drawing.Point(0, 0);
            this.FuncionarioAccordionControl.Name = "FuncionarioAccordionControl";
            this.FuncionarioAccordionControl.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.True;
            this.FuncionarioAccordionControl.OptionsMinimizing.ElementHeight = 10;
            this.FuncionarioAccordionControl.OptionsMinimizing.NormalWidth = 341;
            this.FuncionarioAccordionControl.RootDisplayMode = DevExpress.XtraBars.Navigation.AccordionControlRootDisplayMode.Footer;
            this.FuncionarioAccordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.FuncionarioAccordionControl.ShowToolTips = false;
            this.FuncionarioAccordionControl.Size = new System.Drawing.Size(360, 523);
            this.FuncionarioAccordionControl.TabIndex = 14;
            // 
            // accordionContentContainer9
            // 
            this.accordionContentContainer9.Controls.Add(this.FuncionariosGridControl);
            this.accordionContentContainer9.Name = "accordionContentContainer9";
            this.accordionContentContainer9.Size = new System.Drawing.Size(343, 198);
            this.accordionContentContainer9.TabIndex = 7;
            // 
            // FuncionariosGridControl
            // 
            this.FuncionariosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FuncionariosGridControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FuncionariosGridControl.Location = new System.Drawing.Point(0, 0);
            this.FuncionariosGridControl.MainView = this.FuncionariosGridView;
            this.FuncionariosGridControl.Name = "FuncionariosGridControl";
            this.FuncionariosGridControl.Size = new System.Drawing.Size(343, 198);
            this.FuncionariosGridControl.TabIndex = 1;
            this.FuncionariosGridControl.Tag = "Funcionario";
            this.FuncionariosGridControl.UseDisabledStatePainter = false;
            this.FuncionariosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.FuncionariosGridView});
            // 
            // FuncionariosGridView
            // 
            this.FuncionariosGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FuncionariosGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.FuncionariosGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.FuncionariosGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.FuncionariosGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.FuncionariosGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FuncionariosGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.FuncionariosGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.FuncionariosGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.FuncionariosGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.FuncionariosGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FuncionariosGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.FuncionariosGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.FuncionariosGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.FuncionariosGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.FuncionariosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FuncionarioGridColumn,
            this.MetaFuncionarioGridColumn,
            this.CodigoFuncionarioGridColumn});
            this.FuncionariosGridView.GridControl = this.FuncionariosGridControl;
            this.FuncionariosGridView.Name = "FuncionariosGridView";
            this.FuncionariosGridView.OptionsCustomization.AllowColumnMoving = false;
            this.FuncionariosGridView.OptionsCustomization.AllowFilter = false;
            this.FuncionariosGridView.OptionsCustomization.AllowGroup = false;
            this.FuncionariosGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.FuncionariosGridView.OptionsCustomization.AllowSort = false;
            this.FuncionariosGridView.OptionsDetail.EnableMasterViewMode = false;
            this.FuncionariosGridView.OptionsMenu.EnableColumnMenu = false;
            this.FuncionariosGridView.OptionsMenu.EnableFooterMenu = false;
            this.FuncionariosGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.FuncionariosGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.FuncionariosGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.FuncionariosGridView.OptionsMenu.ShowSplitItem = false;
            this.FuncionariosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // FuncionarioGridColumn
            // 
            this.FuncionarioGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.FuncionarioGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FuncionarioGridColumn.Caption = "Funcionário";
            this.FuncionarioGridColumn.FieldName = "Funcionario";
            this.FuncionarioGridColumn.Name = "FuncionarioGridColumn";
            this.FuncionarioGridColumn.OptionsColumn.AllowEdit = false;
            this.FuncionarioGridColumn.Visible = true;
            this.FuncionarioGridColumn.VisibleIndex = 0;
            this.FuncionarioGridColumn.Width = 48;
            // 
            // MetaFuncionarioGridColumn
            // 
            this.MetaFuncionarioGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.MetaFuncionarioGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.MetaFuncionarioGridColumn.Caption = "Valor (R$)";
            this.MetaFuncionarioGridColumn.DisplayFormat.FormatString = "n";
            this.MetaFuncionarioGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MetaFuncionarioGridColumn.FieldName = "Valor";
            this.MetaFuncionarioGridColumn.Name = "MetaFuncionarioGridColumn";
            this.MetaFuncionarioGridColumn.OptionsColumn.AllowEdit = false;
            this.MetaFuncionarioGridColumn.Visible = true;
            this.MetaFuncionarioGridColumn.VisibleIndex = 1;
            this.MetaFuncionarioGridColumn.Width = 53;
            // 
            // CodigoFuncionarioGridColumn
            // 
            this.CodigoFuncionarioGridColumn.Caption = "Codigo";
            this.CodigoFuncionarioGridColumn.FieldName = "CodigoMetaFuncionario";
            this.CodigoFuncionarioGridColumn.Name = "CodigoFuncionarioGridColumn";
            this.CodigoFuncionarioGridColumn.OptionsColumn.AllowEdit = false;
            this.CodigoFuncionarioGridColumn.Width = 94;
            // 
            // accordionContentContainer10
            // 
            this.accordionContentContainer10.Controls.Add(this.FuncionarioDetalhesGridControl);
            this.accordionContentContainer10.Name = "accordionContentContainer10";
            this.accordionContentContainer10.Size = new System.Drawing.Size(343, 244);
            this.accordionContentContainer10.TabIndex = 12;
            // 
            // FuncionarioDetalhesGridControl
            // 
            this.FuncionarioDetalhesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FuncionarioDetalhesGridControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FuncionarioDetalhesGridControl.Location = new System.Drawing.Point(0, 0);
            this.FuncionarioDetalhesGridControl.MainView = this.FuncionarioDetalhesGridView;
            this.FuncionarioDetalhesGridControl.Name = "FuncionarioDetalhesGridControl";
            this.FuncionarioDetalhesGridControl.Size = new System.Drawing.Size(343, 244);
            this.FuncionarioDetalhesGridControl.TabIndex = 1;
            this.FuncionarioDetalhesGridControl.Tag = "Detalhamento-Funcionario";
            this.FuncionarioDetalhesGridControl.UseDisabledStatePainter = false;
            this.FuncionarioDetalhesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.FuncionarioDetalhesGridView});
            // 
            // FuncionarioDetalhesGridView
            // 
            this.FuncionarioDetalhesGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FuncionarioDetalhesGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.FuncionarioDetalhesGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.FuncionarioDetalhesGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.FuncionarioDetalhesGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.FuncionarioDetalhesGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FuncionarioDetalhesGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.FuncionarioDetalhesGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.FuncionarioDetalhesGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.FuncionarioDetalhesGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.FuncionarioDetalhesGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FuncionarioDetalhesGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.FuncionarioDetalhesGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.FuncionarioDetalhesGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.FuncionarioDetalhesGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.FuncionarioDetalhesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DetalheAgrupamentoProdutosFuncionarioGridColumn,
            this.DetalheMetaFuncionarioGridColumn,
            this.DetalhesCodigoFuncionarioGridColumn,
            this.NivelFuncionarioAgrupamentoGridColumn,
            this.PesoNivelFuncionarioAgrupamentoGridColumn});
            this.FuncionarioDetalhesGridView.GridControl = this.FuncionarioDetalhesGridControl;
            this.FuncionarioDetalhesGridView.Name = "FuncionarioDetalhesGridView";
            this.FuncionarioDetalhesGridView.OptionsBehavior.Editable = false;
            this.FuncionarioDetalhesGridView.OptionsCustomization.AllowColumnMoving = false;
            this.FuncionarioDetalhesGridView.OptionsCustomization.AllowFilter = false;
            this.FuncionarioDetalhesGridView.OptionsCustomization.AllowGroup = false;
            this.FuncionarioDetalhesGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.FuncionarioDetalhesGridView.OptionsCustomization.AllowSort = false;
            this.FuncionarioDetalhesGridView.OptionsMenu.EnableColumnMenu = false;
            this.FuncionarioDetalhesGridView.OptionsMenu.EnableFooterMenu = false;
            this.FuncionarioDetalhesGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.FuncionarioDetalhesGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.FuncionarioDetalhesGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.FuncionarioDetalhesGridView.OptionsMenu.ShowSplitItem = false;
            this.FuncionarioDetalhesGridView.OptionsView.ColumnAutoWidth = false;
            this.FuncionarioDetalhesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // DetalheAgrupamentoProdutosFuncionarioGridColumn
            // 
            this.DetalheAgrupamentoProdutosFuncionarioGridColumn.Caption = "Agrupamento";
            this.DetalheAgrupamentoProdutosFuncionarioGridColumn.FieldName = "AgrupamentoProduto";
            this.DetalheAgrupamentoProdutosFuncionarioGridColumn.Name = "DetalheAgrupamentoProdutosFuncionarioGridColumn";
            this.DetalheAgrupamentoProdutosFuncionarioGridColumn.OptionsColumn.AllowEdit = false;
            this.DetalheAgrupamentoProdutosFuncionarioGridColumn.Visible = true;
            this.DetalheAgrupamentoProdutosFuncionarioGridColumn.VisibleIndex = 0;
            this.DetalheAgrupamentoProdutosFuncionarioGridColumn.Width = 132;
            // 
            // DetalheMetaFuncionarioGridColumn
            // 
            this.DetalheMetaFuncionarioGridColumn.Caption = "Valor (R$)";
            this.DetalheMetaFuncionarioGridColumn.DisplayFormat.FormatString = "n";
            this.DetalheMetaFuncionarioGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DetalheMetaFuncionarioGridColumn.FieldName = "Valor";
            this.DetalheMetaFuncionarioGridColumn.Name = "DetalheMetaFuncionarioGridColumn";
            this.DetalheMetaFuncionarioGridColumn.OptionsColumn.AllowEdit = false;
            this.DetalheMetaFuncionarioGridColumn.Visible = true;
            this.DetalheMetaFuncionarioGridColumn.VisibleIndex = 1;
            this.DetalheMetaFuncionarioGridColumn.Width = 111;
            // 
            // DetalhesCodigoFuncionarioGridColumn
            // 
            this.DetalhesCodigoFuncionarioGridColumn.Caption = "Id";
            this.DetalhesCodigoFuncionarioGridColumn.FieldName = "AgrupamentoProdutoId";
            this.DetalhesCodigoFuncionarioGridColumn.Name = "DetalhesCodigoFuncionarioGridColumn";
            // 
            // NivelFuncionarioAgrupamentoGridColumn
            // 
            this.NivelFuncionarioAgrupamentoGridColumn.Caption = "Nível";
            this.NivelFuncionarioAgrupamentoGridColumn.FieldName = "NivelFuncionario";
            this.NivelFuncionarioAgrupamentoGridColumn.Name = "NivelFuncionarioAgrupamentoGridColumn";
            this.NivelFuncionarioAgrupamentoGridColumn.OptionsColumn.ReadOnly = true;
            this.NivelFuncionarioAgrupamentoGridColumn.Visible = true;
            this.NivelFuncionarioAgrupamentoGridColumn.VisibleIndex = 2;
            this.NivelFuncionarioAgrupamentoGridColumn.Width = 59;
            // 
            // PesoNivelFuncionarioAgrupamentoGridColumn
            // 
            this.PesoNivelFuncionarioAgrupamentoGridColumn.Caption = "Peso aplicado";
            this.PesoNivelFuncionarioAgrupamentoGridColumn.FieldName = "PesoAplicado";
            this.PesoNivelFuncionarioAgrupamentoGridColumn.Name = "PesoNivelFuncionarioAgrupamentoGridColumn";
            this.PesoNivelFuncionarioAgrupamentoGridColumn.OptionsColumn.ReadOnly = true;
            this.PesoNivelFuncionarioAgrupamentoGridColumn.Visible = true;
            this.PesoNivelFuncionarioAgrupamentoGridColumn.VisibleIndex = 3;
            this.PesoNivelFuncionarioAgrupamentoGridColumn.Width = 62;
            // 
            // accordionControlElement5
            // 
            this.accordionControlElement5.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.FuncionariosAccordionControlElement,
            this.MetasFuncionarioAccordionControlElement});
            this.accordionControlElement5.Expanded = true;
            this.accordionControlElement5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accordionControlElement5.ImageOptions.Image")));
            this.accordionControlElement5.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.accordionControlElement5.Name = "accordionControlElement5";
            this.accordionControlElement5.Tag = 3;
            this.accordionControlElement5.Text = "Element1";
            // 
            // FuncionariosAccordionControlElement
            // 
            this.FuncionariosAccordionControlElement.ContentContainer = this.accordionContentContainer9;
            this.FuncionariosAccordionControlElement.Expanded = true;
            this.FuncionariosAccordionControlElement.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons)});
            this.FuncionariosAccordionControlElement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FuncionariosAccordionControlElement.ImageOptions.SvgImage")));
            this.FuncionariosAccordionControlElement.Name = "FuncionariosAccordionControlElement";
            this.FuncionariosAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.FuncionariosAccordionControlElement.Text = "Funcionários";
            // 
            // MetasFuncionarioAccordionControlElement
            // 
            this.MetasFuncionarioAccordionControlElement.ContentContainer = this.accordionContentContainer10;
            this.MetasFuncionarioAccordionControlElement.Expanded = true;
            this.MetasFuncionarioAccordionControlElement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("MetasFuncionarioAccordionControlElement.ImageOptions.Image")));
            this.MetasFuncionarioAccordionControlElement.Name = "MetasFuncionarioAccordionControlElement";
            this.MetasFuncionarioAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.MetasFuncionarioAccordionControlElement.Text = "Detalhamento do funcionário";
            // 
            // ExibirVendasFuncionarioAccordionControlElement
            // 
            this.ExibirVendasFuncionarioAccordionControlElement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ExibirVendasFuncionarioAccordionControlElement.ImageOptions.Image")));
            this.ExibirVendasFuncionarioAccordionControlElement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ExibirVendasFuncionarioAccordionControlElement.ImageOptions.SvgImage")));
            this.ExibirVendasFuncionarioAccordionControlElement.Name = "ExibirVendasFuncionarioAccordionControlElement";
            this.ExibirVendasFuncionarioAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ExibirVendasFuncionarioAccordionControlElement.Tag = "Funcionario";
            this.ExibirVendasFuncionarioAccordionControlElement.Text = "Element6";
            // 
            // DiaAccordionControl
            // 
            this.DiaAccordionControl.AllowItemSelection = true;
            this.DiaAccordionControl.AnimationType = DevExpress.XtraBars.Navigation.AnimationType.Office2016;
            this.DiaAccordionControl.Appearance.AccordionControl.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiaAccordionControl.Appearance.AccordionControl.Options.UseFont = true;
            this.DiaAccordionControl.Appearance.Group.Disabled.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.DiaAccordionControl.Appearance.Group.Disabled.Options.UseFont = true;
            this.DiaAccordionControl.Appearance.Group.Hovered.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.DiaAccordionControl.Appearance.Group.Hovered.Options.UseFont = true;
            this.DiaAccordionControl.Appearance.Group.Normal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.DiaAccordionControl.Appearance.Group.Normal.Options.UseFont = true;
            this.DiaAccordionControl.Appearance.Group.Pressed.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.DiaAccordionControl.Appearance.Group.Pressed.Options.UseFont = true;
            this.DiaAccordionControl.Appearance.Hint.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiaAccordionControl.Appearance.Hint.Options.UseFont = true;
            this.DiaAccordionControl.Appearance.Item.Disabled.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DiaAccordionControl.Appearance.Item.Disabled.Options.UseFont = true;
            this.DiaAccordionControl.Appearance.Item.Hovered.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DiaAccordionControl.Appearance.Item.Hovered.Options.UseFont = true;
            this.DiaAccordionControl.Appearance.Item.Normal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DiaAccordionControl.Appearance.Item.Normal.Options.UseFont = true;
            this.DiaAccordionControl.Appearance.Item.Pressed.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DiaAccordionControl.Appearance.Item.Pressed.Options.UseFont = true;
            this.DiaAccordionControl.Controls.Add(this.accordionContentContainer11);
            this.DiaAccordionControl.Controls.Add(this.accordionContentContainer12);
            this.DiaAccordionControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.DiaAccordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement7,
            this.ExibirVendasDiaAccordionControlElement});
            this.DiaAccordionControl.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            this.DiaAccordionControl.ExpandGroupOnHeaderClick = false;
            this.DiaAccordionControl.ExpandItemOnHeaderClick = false;
            this.DiaAccordionControl.Location = new System.Drawing.Point(0, 0);
            this.DiaAccordionControl.Name = "DiaAccordionControl";
            this.DiaAccordionControl.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.True;
            this.DiaAccordionControl.OptionsMinimizing.ElementHeight = 10;
            this.DiaAccordionControl.OptionsMinimizing.NormalWidth = 341;
            this.DiaAccordionControl.RootDisplayMode = DevExpress.XtraBars.Navigation.AccordionControlRootDisplayMode.Footer;
            this.DiaAccordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.DiaAccordionControl.ShowToolTips = false;
            this.DiaAccordionControl.Size = new System.Drawing.Size(360, 523);
            this.DiaAccordionControl.TabIndex = 15;
            // 
            // accordionContentContainer11
            // 
            this.accordionContentContainer11.Controls.Add(this.DiasGridControl);
            this.accordionContentContainer11.Name = "accordionContentContainer11";
            this.accordionContentContainer11.Size = new System.Drawing.Size(343, 198);
            this.accordionContentContainer11.TabIndex = 7;
            // 
            // DiasGridControl
            // 
            this.DiasGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiasGridControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DiasGridControl.Location = new System.Drawing.Point(0, 0);
            this.DiasGridControl.MainView = this.DiasGridView;
            this.DiasGridControl.Name = "DiasGridControl";
            this.DiasGridControl.Size = new System.Drawing.Size(343, 198);
            this.DiasGridControl.TabIndex = 0;
            this.DiasGridControl.Tag = "Dia";
            this.DiasGridControl.UseDisabledStatePainter = false;
            this.DiasGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DiasGridView});
            // 
            // DiasGridView
            // 
            this.DiasGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.DiasGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.DiasGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.DiasGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.DiasGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.DiasGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.DiasGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.DiasGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.DiasGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.DiasGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.DiasGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.DiasGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.DiasGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.DiasGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.DiasGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.DiasGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DiaGridColumn,
            this.DiaValorGridColumn,
            this.CodigoMetaDiaGridColumn});
            this.DiasGridView.GridControl = this.DiasGridControl;
            this.DiasGridView.Name = "DiasGridView";
            this.DiasGridView.OptionsCustomization.AllowColumnMoving = false;
            this.DiasGridView.OptionsCustomization.AllowFilter = false;
            this.DiasGridView.OptionsCustomization.AllowGroup = false;
            this.DiasGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.DiasGridView.OptionsCustomization.AllowSort = false;
            this.DiasGridView.OptionsDetail.EnableMasterViewMode = false;
            this.DiasGridView.OptionsMenu.EnableColumnMenu = false;
            this.DiasGridView.OptionsMenu.EnableFooterMenu = false;
            this.DiasGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.DiasGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.DiasGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.DiasGridView.OptionsMenu.ShowSplitItem = false;
            this.DiasGridView.OptionsView.ColumnAutoWidth = false;
            this.DiasGridView.OptionsView.ShowGroupPanel = false;
            // 
            // DiaGridColumn
            // 
            this.DiaGridColumn.Caption = "Dia";
            this.DiaGridColumn.FieldName = "Dia";
            this.DiaGridColumn.Name = "DiaGridColumn";
            this.DiaGridColumn.OptionsColumn.AllowEdit = false;
            this.DiaGridColumn.Visible = true;
            this.DiaGridColumn.VisibleIndex = 0;
            this.DiaGridColumn.Width = 126;
            // 
            // DiaValorGridColumn
            // 
            this.DiaValorGridColumn.Caption = "Valor (R$)";
            this.DiaValorGridColumn.DisplayFormat.FormatString = "n";
            this.DiaValorGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DiaValorGridColumn.FieldName = "Valor";
            this.DiaValorGridColumn.Name = "DiaValorGridColumn";
            this.DiaValorGridColumn.OptionsColumn.AllowEdit = false;
            this.DiaValorGridColumn.Visible = true;
            this.DiaValorGridColumn.VisibleIndex = 1;
            this.DiaValorGridColumn.Width = 190;
            // 
            // CodigoMetaDiaGridColumn
            // 
            this.CodigoMetaDiaGridColumn.Caption = "Codigo";
            this.CodigoMetaDiaGridColumn.FieldName = "CodigoMetaDia";
            this.CodigoMetaDiaGridColumn.Name = "CodigoMetaDiaGridColumn";
            // 
            // accordionContentContainer12
            // 
            this.accordionContentContainer12.Controls.Add(this.DiaDetalhesGridControl);
            this.accordionContentContainer12.Name = "accordionContentContainer12";
            this.accordionContentContainer12.Size = new System.Drawing.Size(343, 244);
            this.accordionContentContainer12.TabIndex = 12;
            // 
            // DiaDetalhesGridControl
            // 
            this.DiaDetalhesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiaDetalhesGridControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DiaDetalhesGridControl.Location = new System.Drawing.Point(0, 0);
            this.DiaDetalhesGridControl.MainView = this.DiaDetalhesGridView;
            this.DiaDetalhesGridControl.Name = "DiaDetalhesGridControl";
            this.DiaDetalhesGridControl.Size = new System.Drawing.Size(343, 244);
            this.DiaDetalhesGridControl.TabIndex = 1;
            this.DiaDetalhesGridControl.Tag = "Detalhamento-Dia";
            this.DiaDetalhesGridControl.UseDisabledStatePainter = false;
            this.DiaDetalhesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DiaDetalhesGridView});
            // 
            // DiaDetalhesGridView
            // 
            this.DiaDetalhesGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.DiaDetalhesGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.DiaDetalhesGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.DiaDetalhesGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.DiaDetalhesGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.DiaDetalhesGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.DiaDetalhesGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.DiaDetalhesGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.DiaDetalhesGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.DiaDetalhesGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.DiaDetalhesGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.DiaDetalhesGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.DiaDetalhesGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.DiaDetalhesGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.DiaDetalhesGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.DiaDetalhesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DetalheAgrupamentoProdutosDiaGridColumn,
            this.DetalheMetaDiaGridColumn,
            this.DetalheCodigoDiaGridColumn});
            this.DiaDetalhesGridView.GridControl = this.DiaDetalhesGridControl;
            this.DiaDetalhesGridView.Name = "DiaDetalhesGridView";
            this.DiaDetalhesGridView.OptionsCustomization.AllowColumnMoving = false;
            this.DiaDetalhesGridView.OptionsCustomization.AllowFilter = false;
            this.DiaDetalhesGridView.OptionsCustomization.AllowGroup = false;
            this.DiaDetalhesGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.DiaDetalhesGridView.OptionsCustomization.AllowSort = false;
            this.DiaDetalhesGridView.OptionsMenu.EnableColumnMenu = false;
            this.DiaDetalhesGridView.OptionsMenu.EnableFooterMenu = false;
            this.DiaDetalhesGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.DiaDetalhesGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.DiaDetalhesGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.DiaDetalhesGridView.OptionsMenu.ShowSplitItem = false;
            this.DiaDetalhesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // DetalheAgrupamentoProdutosDiaGridColumn
            // 
            this.DetalheAgrupamentoProdutosDiaGridColumn.Caption = "Agrupamento";
            this.DetalheAgrupamentoProdutosDiaGridColumn.FieldName = "AgrupamentoProduto";
            this.DetalheAgrupamentoProdutosDiaGridColumn.Name = "DetalheAgrupamentoProdutosDiaGridColumn";
            this.DetalheAgrupamentoProdutosDiaGridColumn.OptionsColumn.AllowEdit = false;
            this.DetalheAgrupamentoProdutosDiaGridColumn.Visible = true;
            this.DetalheAgrupamentoProdutosDiaGridColumn.VisibleIndex = 0;
            // 
            // DetalheMetaDiaGridColumn
            // 
            this.DetalheMetaDiaGridColumn.Caption = "Valor (R$)";
            this.DetalheMetaDiaGridColumn.DisplayFormat.FormatString = "n";
            this.DetalheMetaDiaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DetalheMetaDiaGridColumn.FieldName = "Valor";
            this.DetalheMetaDiaGridColumn.Name = "DetalheMetaDiaGridColumn";
            this.DetalheMetaDiaGridColumn.OptionsColumn.AllowEdit = false;
            this.DetalheMetaDiaGridColumn.Visible = true;
            this.DetalheMetaDiaGridColumn.VisibleIndex = 1;
            // 
            // DetalheCodigoDiaGridColumn
            // 
            this.DetalheCodigoDiaGridColumn.Caption = "Id";
            this.DetalheCodigoDiaGridColumn.FieldName = "AgrupamentoProdutoId";
            this.DetalheCodigoDiaGridColumn.Name = "DetalheCodigoDiaGridColumn";
            // 
            // accordionControlElement7
            // 
            this.accordionControlElement7.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.DiasAccordionControlElement,
            this.MetasDiaAccordionControlElement});
            this.accordionControlElement7.Expanded = true;
            this.accordionControlElement7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accordionControlElement7.ImageOptions.Image")));
            this.accordionControlElement7.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.accordionControlElement7.Name = "accordionControlElement7";
            this.accordionControlElement7.Tag = 3;
            this.accordionControlElement7.Text = "Element1";
            // 
            // DiasAccordionControlElement
            // 
            this.DiasAccordionControlElement.ContentContainer = this.accordionContentContainer11;
            this.DiasAccordionControlElement.Expanded = true;
            this.DiasAccordionControlElement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DiasAccordionControlElement.ImageOptions.SvgImage")));
            this.DiasAccordionControlElement.Name = "DiasAccordionControlElement";
            this.DiasAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.DiasAccordionControlElement.Text = "Dias";
            // 
            // MetasDiaAccordionControlElement
            // 
            this.MetasDiaAccordionControlElement.ContentContainer = this.accordionContentContainer12;
            this.MetasDiaAccordionControlElement.Expanded = true;
            this.MetasDiaAccordionControlElement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("MetasDiaAccordionControlElement.ImageOptions.Image")));
            this.MetasDiaAccordionControlElement.Name = "MetasDiaAccordionControlElement";
            this.MetasDiaAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.MetasDiaAccordionControlElement.Text = "Detalhamento do dia";
            // 
            // ExibirVendasDiaAccordionControlElement
            // 
            this.ExibirVendasDiaAccordionControlElement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ExibirVendasDiaAccordionControlElement.ImageOptions.Image")));
            this.ExibirVendasDiaAccordionControlElement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ExibirVendasDiaAccordionControlElement.ImageOptions.SvgImage")));
            this.ExibirVendasDiaAccordionControlElement.Name = "ExibirVendasDiaAccordionControlElement";
            this.ExibirVendasDiaAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ExibirVendasDiaAccordionControlElement.Tag = "Dia";
            this.ExibirVendasDiaAccordionControlElement.Text = "Element6";
            // 
            // accordionControlElement4
            // 
            this.accordionControlElement4.Name = "accordionControlElement4";
            this.accordionControlElement4.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement4.Text = "Element4";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barHeaderItem1,
            this.AlterarValorMetaMenuItem,
            this.RedefinirMetaMenuItem,
            this.AlterarValorPeriodoEspecificoMenuItem,
            this.barSubItem1,
            this.AlterarValorPeriodoAnoAnteriorMenuItem,
            this.AlterarValorBaseDesempenhoAnteriorMenuItem});
            this.barManager1.MaxItemId = 10;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1021, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 698);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1021, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 698);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1021, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 698);
            // 
            // dockManager
            // 
            this.dockManager.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerLeft});
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager1;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.hideContainerLeft.Controls.Add(this.VendasDockPanel);
            this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.hideContainerLeft.Location = new System.Drawing.Point(0, 158);
            this.hideContainerLeft.Name = "hideContainerLeft";
            this.hideContainerLeft.Size = new System.Drawing.Size(27, 540);
            // 
            // VendasDockPanel
            // 
            this.VendasDockPanel.Controls.Add(this.dockPanel1_Container);
            this.VendasDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.VendasDockPanel.ID = new System.Guid("9f26679e-bf91-4e53-b7ab-f97f9fd6718f");
            this.VendasDockPanel.Location = new System.Drawing.Point(0, 0);
            this.VendasDockPanel.Name = "VendasDockPanel";
            this.VendasDockPanel.OriginalSize = new System.Drawing.Size(275, 200);
            this.VendasDockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.VendasDockPanel.SavedIndex = 0;
            this.VendasDockPanel.Size = new System.Drawing.Size(275, 540);
            this.VendasDockPanel.Text = "Vendas";
            this.VendasDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.acompanhamentoVendaUserControl);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 46);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(268, 491);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // acompanhamentoVendaUserControl
            // 
            this.acompanhamentoVendaUserControl.AnoSelecionado = 2021;
            this.acompanhamentoVendaUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acompanhamentoVendaUserControl.Location = new System.Drawing.Point(0, 0);
            this.acompanhamentoVendaUserControl.Name = "acompanhamentoVendaUserControl";
            this.acompanhamentoVendaUserControl.Size = new System.Drawing.Size(268, 491);
            this.acompanhamentoVendaUserControl.TabIndex = 0;
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "Ações";
            this.barHeaderItem1.Id = 0;
            this.barHeaderItem1.Name = "barHeaderItem1";
            this.barHeaderItem1.Tag = "PROJETAR_METAS_DE_FATURAMENTO|REDEFINIR_METAS_DE_FATURAMENTO";
            // 
            // AlterarValorMetaMenuItem
            // 
            this.AlterarValorMetaMenuItem.Caption = "Manual";
            this.AlterarValorMetaMenuItem.Id = 1;
            this.AlterarValorMetaMenuItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AlterarValorMetaMenuItem.ImageOptions.SvgImage")));
            this.AlterarValorMetaMenuItem.Name = "AlterarValorMetaMenuItem";
            this.AlterarValorMetaMenuItem.Tag = "PROJETAR_METAS_DE_FATURAMENTO";
            // 
            // RedefinirMetaMenuItem
            // 
            this.RedefinirMetaMenuItem.Caption = "Redefinir configurações (Pesos,Ausências...)";
            this.RedefinirMetaMenuItem.Id = 2;
            this.RedefinirMetaMenuItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("RedefinirMetaMenuItem.ImageOptions.SvgImage")));
            this.RedefinirMetaMenuItem.Name = "RedefinirMetaMenuItem";
            this.RedefinirMetaMenuItem.Tag = "REDEFINIR_METAS_DE_FATURAMENTO";
            // 
            // AlterarValorPeriodoEspecificoMenuItem
            // 
            this.AlterarValorPeriodoEspecificoMenuItem.Caption = "Por período especifico de vendas";
            this.AlterarValorPeriodoEspecificoMenuItem.Id = 3;
            this.AlterarValorPeriodoEspecificoMenuItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AlterarValorPeriodoEspecificoMenuItem.ImageOptions.SvgImage")));
            this.AlterarValorPeriodoEspecificoMenuItem.Name = "AlterarValorPeriodoEspecificoMenuItem";
            this.AlterarValorPeriodoEspecificoMenuItem.Tag = "PROJETAR_METAS_DE_FATURAMENTO";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Alterar valor";
            this.barSubItem1.Id = 4;
            this.barSubItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem1.ImageOptions.SvgImage")));
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.AlterarValorMetaMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.AlterarValorPeriodoEspecificoMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.AlterarValorPeriodoAnoAnteriorMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.AlterarValorBaseDesempenhoAnteriorMenuItem)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Tag = "PROJETAR_METAS_DE_FATURAMENTO";
            // 
            // AlterarValorPeriodoAnoAnteriorMenuItem
            // 
            this.AlterarValorPeriodoAnoAnteriorMenuItem.Caption = "Com base nas vendas do ano anterior ";
            this.AlterarValorPeriodoAnoAnteriorMenuItem.Id = 8;
            this.AlterarValorPeriodoAnoAnteriorMenuItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AlterarValorPeriodoAnoAnteriorMenuItem.ImageOptions.SvgImage")));
            this.AlterarValorPeriodoAnoAnteriorMenuItem.Name = "AlterarValorPeriodoAnoAnteriorMenuItem";
            this.AlterarValorPeriodoAnoAnteriorMenuItem.Tag = "PROJETAR_METAS_DE_FATURAMENTO";
            // 
            // AlterarValorBaseDesempenhoAnteriorMenuItem
            // 
            this.AlterarValorBaseDesempenhoAnteriorMenuItem.Caption = "Com base no desempenho dos funcionários";
            this.AlterarValorBaseDesempenhoAnteriorMenuItem.Id = 9;
            this.AlterarValorBaseDesempenhoAnteriorMenuItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AlterarValorBaseDesempenhoAnteriorMenuItem.ImageOptions.SvgImage")));
            this.AlterarValorBaseDesempenhoAnteriorMenuItem.Name = "AlterarValorBaseDesempenhoAnteriorMenuItem";
            this.AlterarValorBaseDesempenhoAnteriorMenuItem.Tag = "PROJETAR_METAS_DE_FATURAMENTO";
            // 
            // OpcoesPopupMenu
            // 
            this.OpcoesPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.RedefinirMetaMenuItem)});
            this.OpcoesPopupMenu.Manager = this.barManager1;
            this.OpcoesPopupMenu.Name = "OpcoesPopupMenu";
            // 
            // MetasPanel
            // 
            this.MetasPanel.AutoScroll = true;
            this.MetasPanel.Controls.Add(this.panel1);
            this.MetasPanel.Controls.Add(this.RigthDropPanel);
            this.MetasPanel.Controls.Add(this.panel6);
            this.MetasPanel.Controls.Add(this.LeftDropPanel);
            this.MetasPanel.Controls.Add(this.panel5);
            this.MetasPanel.Controls.Add(this.PeriodoAccordionControl);
            this.MetasPanel.Controls.Add(this.panel4);
            this.MetasPanel.Controls.Add(this.MesAccordionControl);
            this.MetasPanel.Controls.Add(this.panel3);
            this.MetasPanel.Controls.Add(this.FilialAccordionControl);
            this.MetasPanel.Controls.Add(this.panel2);
            this.MetasPanel.Controls.Add(this.AnoAccordionControl);
            this.MetasPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetasPanel.Location = new System.Drawing.Point(27, 158);
            this.MetasPanel.Name = "MetasPanel";
            this.MetasPanel.Size = new System.Drawing.Size(994, 540);
            this.MetasPanel.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(2185, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(7, 523);
            this.panel1.TabIndex = 20;
            // 
            // RigthDropPanel
            // 
            this.RigthDropPanel.Controls.Add(this.DiaAccordionControl);
            this.RigthDropPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.RigthDropPanel.Location = new System.Drawing.Point(1825, 0);
            this.RigthDropPanel.Name = "RigthDropPanel";
            this.RigthDropPanel.Size = new System.Drawing.Size(360, 523);
            this.RigthDropPanel.TabIndex = 19;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(1820, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(5, 523);
            this.panel6.TabIndex = 18;
            // 
            // LeftDropPanel
            // 
            this.LeftDropPanel.Controls.Add(this.FuncionarioAccordionControl);
            this.LeftDropPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftDropPanel.Location = new System.Drawing.Point(1460, 0);
            this.LeftDropPanel.Name = "LeftDropPanel";
            this.LeftDropPanel.Size = new System.Drawing.Size(360, 523);
            this.LeftDropPanel.TabIndex = 18;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(1455, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(5, 523);
            this.panel5.TabIndex = 17;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(1090, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 523);
            this.panel4.TabIndex = 16;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(725, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 523);
            this.panel3.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(360, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(5, 523);
            this.panel2.TabIndex = 2;
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Agrupamentos de Produtos";
            this.barSubItem2.Id = 6;
            this.barSubItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem2.ImageOptions.SvgImage")));
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.NovoAgrupamentoBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.AdicionarAgrupamentoBarButton)});
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // MetaFaturamentoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 698);
            this.Controls.Add(this.MetasPanel);
            this.Controls.Add(this.hideContainerLeft);
            this.Controls.Add(this.MetaFaturamentoRibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MetaFaturamentoView";
            this.Ribbon = this.MetaFaturamentoRibbonControl;
            ((System.ComponentModel.ISupportInitialize)(this.MetaFaturamentoRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnoAccordionControl)).EndInit();
            this.AnoAccordionControl.ResumeLayout(false);
            this.accordionContentContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AnosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnosGridView)).EndInit();
            this.accordionContentContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AnoDetalhesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnoDetalhesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialAccordionControl)).EndInit();
            this.FilialAccordionControl.ResumeLayout(false);
            this.accordionContentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridView)).EndInit();
            this.accordionContentContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FilialDetalhesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialDetalhesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MesAccordionControl)).EndInit();
            this.MesAccordionControl.ResumeLayout(false);
            this.accordionContentContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MesesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MesesGridView)).EndInit();
            this.accordionContentContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MesDetalhesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MesDetalhesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoAccordionControl)).EndInit();
            this.PeriodoAccordionControl.ResumeLayout(false);
            this.accordionContentContainer7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PeriodosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodosGridView)).EndInit();
            this.accordionContentContainer8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoDetalhesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoDetalhesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionarioAccordionControl)).EndInit();
            this.FuncionarioAccordionControl.ResumeLayout(false);
            this.accordionContentContainer9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridView)).EndInit();
            this.accordionContentContainer10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FuncionarioDetalhesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionarioDetalhesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiaAccordionControl)).EndInit();
            this.DiaAccordionControl.ResumeLayout(false);
            this.accordionContentContainer11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DiasGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiasGridView)).EndInit();
            this.accordionContentContainer12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DiaDetalhesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiaDetalhesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.hideContainerLeft.ResumeLayout(false);
            this.VendasDockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OpcoesPopupMenu)).EndInit();
            this.MetasPanel.ResumeLayout(false);
            this.RigthDropPanel.ResumeLayout(false);
            this.LeftDropPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl MetaFaturamentoRibbonControl;
        private DevExpress.XtraBars.BarButtonItem NovaMetaButton;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem CarregarBarButton;
        private DevExpress.XtraBars.BarButtonItem NovoAgrupamentoBarButton;
        private DevExpress.XtraBars.BarButtonItem AdicionarAgrupamentoBarButton;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem AdicionarFilialButton;
        private DevExpress.XtraBars.BarButtonItem AdicionarAgrupamentoButton;
        private DevExpress.XtraBars.BarButtonItem DesvincularAgrupamentoButton;
        private DevExpress.XtraBars.Navigation.AccordionControl AnoAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer5;
        private DevExpress.XtraGrid.GridControl AnosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AnosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn AnoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DescricaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ValorAnoGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer6;
        private DevExpress.XtraGrid.GridControl AnoDetalhesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AnoDetalhesGridView;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement36;
        private DevExpress.XtraBars.Navigation.AccordionControlElement AnosAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MetasAnoAccordionControlElement;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheAgrupamentoProdutosAnoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheMetaAnoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheCodigoAnoGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ExibirVendasAnoAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControl FilialAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraGrid.GridControl FiliaisGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FiliaisGridView;
        private DevExpress.XtraGrid.Columns.GridColumn FilialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MetaFilialGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
        private DevExpress.XtraGrid.GridControl FilialDetalhesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FilialDetalhesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheAgrupamentoProdutosFilialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheMetaFilialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheCodigoFilialGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FiliaisAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MetasFilialAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ExibirVendasFilialAccordionControlElement;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoFilialGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControl MesAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer3;
        private DevExpress.XtraGrid.GridControl MesesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView MesesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn MesGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MetaMesGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer4;
        private DevExpress.XtraGrid.GridControl MesDetalhesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView MesDetalhesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheAgrupamentoProdutosMesGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheMetaMesGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheCodigoMesGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MesesAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MetasMesAccordionControlElement;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoFilialFilialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoMesGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoMesMesGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ExibirVendasMesAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControl PeriodoAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer7;
        private DevExpress.XtraGrid.GridControl PeriodosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PeriodosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn FechadoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn InicioPeriodoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TerminoPeriodoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MetaPeriodoGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer8;
        private DevExpress.XtraGrid.GridControl PeriodoDetalhesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PeriodoDetalhesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheAgrupamentoProdutosPeriodoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheMetaPeriodoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheCodigoPeriodoGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement3;
        private DevExpress.XtraBars.Navigation.AccordionControlElement PeriodosAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MetasPeriodoAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ExibirVendasPeriodoAccordionControlElement;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoAgrupamentoPeriodoGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControl FuncionarioAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer9;
        private DevExpress.XtraGrid.GridControl FuncionariosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FuncionariosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MetaFuncionarioGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer10;
        private DevExpress.XtraGrid.GridControl FuncionarioDetalhesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FuncionarioDetalhesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheAgrupamentoProdutosFuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheMetaFuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalhesCodigoFuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NivelFuncionarioAgrupamentoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PesoNivelFuncionarioAgrupamentoGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement5;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FuncionariosAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MetasFuncionarioAccordionControlElement;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoFuncionarioGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ExibirVendasFuncionarioAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControl DiaAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer11;
        private DevExpress.XtraGrid.GridControl DiasGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DiasGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DiaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DiaValorGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer12;
        private DevExpress.XtraGrid.GridControl DiaDetalhesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DiaDetalhesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheAgrupamentoProdutosDiaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheMetaDiaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheCodigoDiaGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement7;
        private DevExpress.XtraBars.Navigation.AccordionControlElement DiasAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MetasDiaAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ExibirVendasDiaAccordionControlElement;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoMetaDiaGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement4;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraBars.Docking.DockPanel VendasDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private AcompanhamentoVendaUserControl acompanhamentoVendaUserControl;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem AlterarValorMetaMenuItem;
        private DevExpress.XtraBars.BarButtonItem RedefinirMetaMenuItem;
        private DevExpress.XtraBars.BarButtonItem AlterarValorPeriodoEspecificoMenuItem;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.PopupMenu OpcoesPopupMenu;
        private System.Windows.Forms.Panel MetasPanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel RigthDropPanel;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel LeftDropPanel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem AlterarValorPeriodoAnoAnteriorMenuItem;
        private DevExpress.XtraBars.BarButtonItem AlterarValorBaseDesempenhoAnteriorMenuItem;
    }
}
