namespace GestaoMetas.Views.Metas.Campanha
{
    partial class MetaCampanhaView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetaCampanhaView));
            this.ResultadoCampanhaGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FuncionarioIdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FaixaInicialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FaixaFinalGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PercentualAtingidoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ResultadolAtingidoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FaturamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MetasCampanhaGridControl = new DevExpress.XtraGrid.GridControl();
            this.MetasCampanhaGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DescricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InicioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TerminoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoAgrupamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SituacaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ValorMetaFilialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ResultadoMetaFilialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoCalculoLucroBrutoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutConverter1 = new DevExpress.XtraLayout.Converter.LayoutConverter(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.ToolBar = new DevExpress.XtraBars.Bar();
            this.AtualizarBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NovaMetaBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.NovaTicketMedioBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NovaUnidadeVendidasBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NovaVendasProdutosVencendoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NovaRupturaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NovaMetaMediaUnidadesVendidasButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NovaMetaLucroBrutoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.EditarBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExcluirBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ImprimirBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.FiltroBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ClonarMetaButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.NovaCMVBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ResultadoCampanhaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetasCampanhaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetasCampanhaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // ResultadoCampanhaGridView
            // 
            this.ResultadoCampanhaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FuncionarioIdGridColumn,
            this.FuncionarioGridColumn,
            this.FaixaInicialGridColumn,
            this.FaixaFinalGridColumn,
            this.PercentualAtingidoGridColumn,
            this.ResultadolAtingidoGridColumn,
            this.FaturamentoGridColumn});
            this.ResultadoCampanhaGridView.GridControl = this.MetasCampanhaGridControl;
            this.ResultadoCampanhaGridView.Name = "ResultadoCampanhaGridView";
            this.ResultadoCampanhaGridView.OptionsBehavior.Editable = false;
            this.ResultadoCampanhaGridView.OptionsView.ColumnAutoWidth = false;
            this.ResultadoCampanhaGridView.OptionsView.ShowGroupPanel = false;
            // 
            // FuncionarioIdGridColumn
            // 
            this.FuncionarioIdGridColumn.Caption = "FuncionarioId";
            this.FuncionarioIdGridColumn.FieldName = "FuncionarioId";
            this.FuncionarioIdGridColumn.Name = "FuncionarioIdGridColumn";
            // 
            // FuncionarioGridColumn
            // 
            this.FuncionarioGridColumn.Caption = "Funcionário";
            this.FuncionarioGridColumn.FieldName = "Funcionario";
            this.FuncionarioGridColumn.Name = "FuncionarioGridColumn";
            this.FuncionarioGridColumn.Visible = true;
            this.FuncionarioGridColumn.VisibleIndex = 0;
            this.FuncionarioGridColumn.Width = 250;
            // 
            // FaixaInicialGridColumn
            // 
            this.FaixaInicialGridColumn.Caption = "Inicio";
            this.FaixaInicialGridColumn.DisplayFormat.FormatString = "c";
            this.FaixaInicialGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FaixaInicialGridColumn.FieldName = "FaixaInicial";
            this.FaixaInicialGridColumn.Name = "FaixaInicialGridColumn";
            this.FaixaInicialGridColumn.Visible = true;
            this.FaixaInicialGridColumn.VisibleIndex = 1;
            this.FaixaInicialGridColumn.Width = 50;
            // 
            // FaixaFinalGridColumn
            // 
            this.FaixaFinalGridColumn.Caption = "Termino";
            this.FaixaFinalGridColumn.DisplayFormat.FormatString = "c";
            this.FaixaFinalGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FaixaFinalGridColumn.FieldName = "FaixaFinal";
            this.FaixaFinalGridColumn.Name = "FaixaFinalGridColumn";
            this.FaixaFinalGridColumn.Visible = true;
            this.FaixaFinalGridColumn.VisibleIndex = 2;
            // 
            // PercentualAtingidoGridColumn
            // 
            this.PercentualAtingidoGridColumn.Caption = "Percentual";
            this.PercentualAtingidoGridColumn.DisplayFormat.FormatString = "n";
            this.PercentualAtingidoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PercentualAtingidoGridColumn.FieldName = "PercentualAtingido";
            this.PercentualAtingidoGridColumn.Name = "PercentualAtingidoGridColumn";
            // 
            // ResultadolAtingidoGridColumn
            // 
            this.ResultadolAtingidoGridColumn.Caption = "Resultado";
            this.ResultadolAtingidoGridColumn.DisplayFormat.FormatString = "n";
            this.ResultadolAtingidoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ResultadolAtingidoGridColumn.FieldName = "ResultadoAtingido";
            this.ResultadolAtingidoGridColumn.Name = "ResultadolAtingidoGridColumn";
            this.ResultadolAtingidoGridColumn.Visible = true;
            this.ResultadolAtingidoGridColumn.VisibleIndex = 3;
            // 
            // FaturamentoGridColumn
            // 
            this.FaturamentoGridColumn.Caption = "Faturamento";
            this.FaturamentoGridColumn.DisplayFormat.FormatString = "c";
            this.FaturamentoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FaturamentoGridColumn.FieldName = "Faturamento";
            this.FaturamentoGridColumn.Name = "FaturamentoGridColumn";
            this.FaturamentoGridColumn.Visible = true;
            this.FaturamentoGridColumn.VisibleIndex = 4;
            // 
            // MetasCampanhaGridControl
            // 
            gridLevelNode1.LevelTemplate = this.ResultadoCampanhaGridView;
            gridLevelNode1.RelationName = "ResultadoCampanhas";
            this.MetasCampanhaGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.MetasCampanhaGridControl.Location = new System.Drawing.Point(4, 4);
            this.MetasCampanhaGridControl.MainView = this.MetasCampanhaGridView;
            this.MetasCampanhaGridControl.Name = "MetasCampanhaGridControl";
            this.MetasCampanhaGridControl.Size = new System.Drawing.Size(990, 583);
            this.MetasCampanhaGridControl.TabIndex = 4;
            this.MetasCampanhaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MetasCampanhaGridView,
            this.ResultadoCampanhaGridView});
            // 
            // MetasCampanhaGridView
            // 
            this.MetasCampanhaGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.MetasCampanhaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdGridColumn,
            this.DescricaoGridColumn,
            this.FilialGridColumn,
            this.InicioGridColumn,
            this.TerminoGridColumn,
            this.TipoGridColumn,
            this.TipoAgrupamentoGridColumn,
            this.SituacaoGridColumn,
            this.ValorMetaFilialGridColumn,
            this.ResultadoMetaFilialGridColumn,
            this.TipoCalculoLucroBrutoGridColumn});
            this.MetasCampanhaGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.MetasCampanhaGridView.GridControl = this.MetasCampanhaGridControl;
            this.MetasCampanhaGridView.Name = "MetasCampanhaGridView";
            this.MetasCampanhaGridView.OptionsBehavior.Editable = false;
            this.MetasCampanhaGridView.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.MetasCampanhaGridView.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.MetasCampanhaGridView.OptionsDetail.ShowDetailTabs = false;
            this.MetasCampanhaGridView.OptionsDetail.SmartDetailExpand = false;
            this.MetasCampanhaGridView.OptionsFind.AllowFindPanel = false;
            this.MetasCampanhaGridView.OptionsFind.FindNullPrompt = "Pesquisar filiais...";
            this.MetasCampanhaGridView.OptionsFind.SearchInPreview = true;
            this.MetasCampanhaGridView.OptionsFind.ShowCloseButton = false;
            this.MetasCampanhaGridView.OptionsMenu.ShowFooterItem = true;
            this.MetasCampanhaGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.MetasCampanhaGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.MetasCampanhaGridView.OptionsView.AllowHtmlDrawGroups = false;
            this.MetasCampanhaGridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateRowVisibility;
            this.MetasCampanhaGridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.MetasCampanhaGridView.OptionsView.ColumnAutoWidth = false;
            this.MetasCampanhaGridView.OptionsView.ShowGroupPanel = false;
            // 
            // IdGridColumn
            // 
            this.IdGridColumn.Caption = "ID";
            this.IdGridColumn.FieldName = "Id";
            this.IdGridColumn.Name = "IdGridColumn";
            this.IdGridColumn.Visible = true;
            this.IdGridColumn.VisibleIndex = 0;
            // 
            // DescricaoGridColumn
            // 
            this.DescricaoGridColumn.Caption = "Descrição";
            this.DescricaoGridColumn.FieldName = "Descricao";
            this.DescricaoGridColumn.Name = "DescricaoGridColumn";
            this.DescricaoGridColumn.Visible = true;
            this.DescricaoGridColumn.VisibleIndex = 1;
            this.DescricaoGridColumn.Width = 319;
            // 
            // FilialGridColumn
            // 
            this.FilialGridColumn.Caption = "Filial";
            this.FilialGridColumn.FieldName = "Filial";
            this.FilialGridColumn.Name = "FilialGridColumn";
            this.FilialGridColumn.Visible = true;
            this.FilialGridColumn.VisibleIndex = 2;
            this.FilialGridColumn.Width = 192;
            // 
            // InicioGridColumn
            // 
            this.InicioGridColumn.Caption = "Início";
            this.InicioGridColumn.FieldName = "DataInicio";
            this.InicioGridColumn.Name = "InicioGridColumn";
            this.InicioGridColumn.Visible = true;
            this.InicioGridColumn.VisibleIndex = 4;
            // 
            // TerminoGridColumn
            // 
            this.TerminoGridColumn.Caption = "Término";
            this.TerminoGridColumn.FieldName = "DataTermino";
            this.TerminoGridColumn.Name = "TerminoGridColumn";
            this.TerminoGridColumn.Visible = true;
            this.TerminoGridColumn.VisibleIndex = 5;
            // 
            // TipoGridColumn
            // 
            this.TipoGridColumn.Caption = "Tipo de Meta";
            this.TipoGridColumn.FieldName = "Tipo";
            this.TipoGridColumn.Name = "TipoGridColumn";
            this.TipoGridColumn.Visible = true;
            this.TipoGridColumn.VisibleIndex = 3;
            this.TipoGridColumn.Width = 130;
            // 
            // TipoAgrupamentoGridColumn
            // 
            this.TipoAgrupamentoGridColumn.Caption = "Tipo de agrupamento";
            this.TipoAgrupamentoGridColumn.FieldName = "TipoAgrupamento";
            this.TipoAgrupamentoGridColumn.Name = "TipoAgrupamentoGridColumn";
            this.TipoAgrupamentoGridColumn.Visible = true;
            this.TipoAgrupamentoGridColumn.VisibleIndex = 7;
            // 
            // SituacaoGridColumn
            // 
            this.SituacaoGridColumn.Caption = "Situação";
            this.SituacaoGridColumn.FieldName = "Situacao";
            this.SituacaoGridColumn.Name = "SituacaoGridColumn";
            this.SituacaoGridColumn.Visible = true;
            this.SituacaoGridColumn.VisibleIndex = 6;
            this.SituacaoGridColumn.Width = 148;
            // 
            // ValorMetaFilialGridColumn
            // 
            this.ValorMetaFilialGridColumn.Caption = "Meta filial";
            this.ValorMetaFilialGridColumn.DisplayFormat.FormatString = "n";
            this.ValorMetaFilialGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ValorMetaFilialGridColumn.FieldName = "ValorMeta";
            this.ValorMetaFilialGridColumn.Name = "ValorMetaFilialGridColumn";
            this.ValorMetaFilialGridColumn.Visible = true;
            this.ValorMetaFilialGridColumn.VisibleIndex = 8;
            // 
            // ResultadoMetaFilialGridColumn
            // 
            this.ResultadoMetaFilialGridColumn.Caption = "Resultado";
            this.ResultadoMetaFilialGridColumn.DisplayFormat.FormatString = "n";
            this.ResultadoMetaFilialGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ResultadoMetaFilialGridColumn.FieldName = "ResultadoMeta";
            this.ResultadoMetaFilialGridColumn.Name = "ResultadoMetaFilialGridColumn";
            this.ResultadoMetaFilialGridColumn.Visible = true;
            this.ResultadoMetaFilialGridColumn.VisibleIndex = 9;
            // 
            // TipoCalculoLucroBrutoGridColumn
            // 
            this.TipoCalculoLucroBrutoGridColumn.Caption = "Cálculo Lucro Bruto";
            this.TipoCalculoLucroBrutoGridColumn.FieldName = "TipoCalculoLucroBruto";
            this.TipoCalculoLucroBrutoGridColumn.Name = "TipoCalculoLucroBrutoGridColumn";
            this.TipoCalculoLucroBrutoGridColumn.Visible = true;
            this.TipoCalculoLucroBrutoGridColumn.VisibleIndex = 10;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.MetasCampanhaGridControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 27);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(838, 0, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(998, 591);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.ExpandButtonVisible = true;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(998, 591);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.MetasCampanhaGridControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(994, 587);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.ToolBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.AtualizarBarButtonItem,
            this.EditarBarButtonItem,
            this.ExcluirBarButtonItem,
            this.ImprimirBarButtonItem,
            this.barButtonItem2,
            this.NovaMetaBarSubItem,
            this.NovaCMVBarButtonItem,
            this.NovaTicketMedioBarButtonItem,
            this.NovaUnidadeVendidasBarButtonItem,
            this.NovaVendasProdutosVencendoBarButtonItem,
            this.NovaRupturaBarButtonItem,
            this.FiltroBarButtonItem,
            this.ClonarMetaButtonItem,
            this.NovaMetaMediaUnidadesVendidasButtonItem,
            this.NovaMetaLucroBrutoBarButtonItem});
            this.barManager1.MainMenu = this.ToolBar;
            this.barManager1.MaxItemId = 16;
            // 
            // ToolBar
            // 
            this.ToolBar.BarName = "Main menu";
            this.ToolBar.DockCol = 0;
            this.ToolBar.DockRow = 0;
            this.ToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.ToolBar.FloatLocation = new System.Drawing.Point(29, 108);
            this.ToolBar.FloatSize = new System.Drawing.Size(301, 50);
            this.ToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.AtualizarBarButtonItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.NovaMetaBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.EditarBarButtonItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExcluirBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ImprimirBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.FiltroBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ClonarMetaButtonItem)});
            this.ToolBar.OptionsBar.AllowQuickCustomization = false;
            this.ToolBar.OptionsBar.DrawDragBorder = false;
            this.ToolBar.OptionsBar.UseWholeRow = true;
            this.ToolBar.Text = "Main menu";
            // 
            // AtualizarBarButtonItem
            // 
            this.AtualizarBarButtonItem.Caption = "Atualizar";
            this.AtualizarBarButtonItem.Id = 0;
            this.AtualizarBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AtualizarBarButtonItem.ImageOptions.SvgImage")));
            this.AtualizarBarButtonItem.Name = "AtualizarBarButtonItem";
            this.AtualizarBarButtonItem.Tag = "CONFIGURAR_PESOS_DIARIOS_FILIAL";
            // 
            // NovaMetaBarSubItem
            // 
            this.NovaMetaBarSubItem.Caption = "Nova campanha";
            this.NovaMetaBarSubItem.Id = 6;
            this.NovaMetaBarSubItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("NovaMetaBarSubItem.ImageOptions.SvgImage")));
            this.NovaMetaBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.NovaTicketMedioBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.NovaUnidadeVendidasBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.NovaVendasProdutosVencendoBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.NovaRupturaBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.NovaMetaMediaUnidadesVendidasButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.NovaMetaLucroBrutoBarButtonItem)});
            this.NovaMetaBarSubItem.Name = "NovaMetaBarSubItem";
            this.NovaMetaBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // NovaTicketMedioBarButtonItem
            // 
            this.NovaTicketMedioBarButtonItem.Caption = "Ticket Médio";
            this.NovaTicketMedioBarButtonItem.Id = 8;
            this.NovaTicketMedioBarButtonItem.Name = "NovaTicketMedioBarButtonItem";
            // 
            // NovaUnidadeVendidasBarButtonItem
            // 
            this.NovaUnidadeVendidasBarButtonItem.Caption = "Unidades vendidas";
            this.NovaUnidadeVendidasBarButtonItem.Id = 9;
            this.NovaUnidadeVendidasBarButtonItem.Name = "NovaUnidadeVendidasBarButtonItem";
            // 
            // NovaVendasProdutosVencendoBarButtonItem
            // 
            this.NovaVendasProdutosVencendoBarButtonItem.Caption = "Vendas de produtos em vecimento";
            this.NovaVendasProdutosVencendoBarButtonItem.Id = 10;
            this.NovaVendasProdutosVencendoBarButtonItem.Name = "NovaVendasProdutosVencendoBarButtonItem";
            // 
            // NovaRupturaBarButtonItem
            // 
            this.NovaRupturaBarButtonItem.Caption = "Ruptura de Estoque";
            this.NovaRupturaBarButtonItem.Id = 11;
            this.NovaRupturaBarButtonItem.Name = "NovaRupturaBarButtonItem";
            // 
            // NovaMetaMediaUnidadesVendidasButtonItem
            // 
            this.NovaMetaMediaUnidadesVendidasButtonItem.Caption = "Media Unidades Vendidas";
            this.NovaMetaMediaUnidadesVendidasButtonItem.Id = 14;
            this.NovaMetaMediaUnidadesVendidasButtonItem.Name = "NovaMetaMediaUnidadesVendidasButtonItem";
            // 
            // NovaMetaLucroBrutoBarButtonItem
            // 
            this.NovaMetaLucroBrutoBarButtonItem.Caption = "Lucro Bruto";
            this.NovaMetaLucroBrutoBarButtonItem.Id = 15;
            this.NovaMetaLucroBrutoBarButtonItem.Name = "NovaMetaLucroBrutoBarButtonItem";
            // 
            // EditarBarButtonItem
            // 
            this.EditarBarButtonItem.Caption = "Editar";
            this.EditarBarButtonItem.Id = 1;
            this.EditarBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("EditarBarButtonItem.ImageOptions.SvgImage")));
            this.EditarBarButtonItem.Name = "EditarBarButtonItem";
            this.EditarBarButtonItem.Tag = "CONFIGURAR_AUSENCIAS_FILIAL";
            // 
            // ExcluirBarButtonItem
            // 
            this.ExcluirBarButtonItem.Caption = "Excluir";
            this.ExcluirBarButtonItem.Id = 3;
            this.ExcluirBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ExcluirBarButtonItem.ImageOptions.SvgImage")));
            this.ExcluirBarButtonItem.Name = "ExcluirBarButtonItem";
            this.ExcluirBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.ExcluirBarButtonItem.Tag = "DEFINIR_NIVEIS_FUNCIONARIOS";
            this.ExcluirBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInMenu;
            // 
            // ImprimirBarButtonItem
            // 
            this.ImprimirBarButtonItem.Caption = "Imprimir";
            this.ImprimirBarButtonItem.Id = 4;
            this.ImprimirBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ImprimirBarButtonItem.ImageOptions.SvgImage")));
            this.ImprimirBarButtonItem.Name = "ImprimirBarButtonItem";
            this.ImprimirBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.ImprimirBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInMenu;
            // 
            // FiltroBarButtonItem
            // 
            this.FiltroBarButtonItem.Caption = "Filtros";
            this.FiltroBarButtonItem.Id = 12;
            this.FiltroBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FiltroBarButtonItem.ImageOptions.SvgImage")));
            this.FiltroBarButtonItem.Name = "FiltroBarButtonItem";
            this.FiltroBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // ClonarMetaButtonItem
            // 
            this.ClonarMetaButtonItem.Caption = "Clonar";
            this.ClonarMetaButtonItem.Id = 13;
            this.ClonarMetaButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ClonarMetaButtonItem.ImageOptions.SvgImage")));
            this.ClonarMetaButtonItem.Name = "ClonarMetaButtonItem";
            this.ClonarMetaButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(998, 27);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 618);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(998, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 591);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(998, 27);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 591);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // NovaCMVBarButtonItem
            // 
            this.NovaCMVBarButtonItem.Caption = "Custo de Mercadoria Vendida (CMV)";
            this.NovaCMVBarButtonItem.Id = 7;
            this.NovaCMVBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("NovaCMVBarButtonItem.ImageOptions.SvgImage")));
            this.NovaCMVBarButtonItem.Name = "NovaCMVBarButtonItem";
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // MetaCampanhaView
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 618);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MetaCampanhaView";
            ((System.ComponentModel.ISupportInitialize)(this.ResultadoCampanhaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetasCampanhaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetasCampanhaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl MetasCampanhaGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView MetasCampanhaGridView;
        private DevExpress.XtraLayout.Converter.LayoutConverter layoutConverter1;
        private DevExpress.XtraGrid.Columns.GridColumn IdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DescricaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn InicioGridColumn;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar ToolBar;
        private DevExpress.XtraBars.BarButtonItem AtualizarBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem EditarBarButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem ExcluirBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ImprimirBarButtonItem;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarSubItem NovaMetaBarSubItem;
        private DevExpress.XtraBars.BarButtonItem NovaCMVBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NovaTicketMedioBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NovaUnidadeVendidasBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NovaVendasProdutosVencendoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NovaRupturaBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn TipoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TerminoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FilialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SituacaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TipoAgrupamentoGridColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView ResultadoCampanhaGridView;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioIdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FaixaInicialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PercentualAtingidoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ResultadolAtingidoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FaixaFinalGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FaturamentoGridColumn;
        private DevExpress.XtraBars.BarButtonItem FiltroBarButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem ClonarMetaButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn ValorMetaFilialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ResultadoMetaFilialGridColumn;
        private DevExpress.XtraBars.BarButtonItem NovaMetaMediaUnidadesVendidasButtonItem;
        private DevExpress.XtraBars.BarButtonItem NovaMetaLucroBrutoBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn TipoCalculoLucroBrutoGridColumn;
    }
}
