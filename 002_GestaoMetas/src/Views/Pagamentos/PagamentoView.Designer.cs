namespace GestaoMetas.Views.Pagamentos
{
    partial class PagamentoView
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
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PagamentoView));
            this.DetalheMetaFautramentoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AgrupamentoProdutoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrupoPrinciapalGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SubgrupoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CategoriaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProdutoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VendaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BaseCalculoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PremiacaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ComissaoValorDetalheGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrdenacaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PagamentosGridControl = new DevExpress.XtraGrid.GridControl();
            this.PagamentosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.StatusGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoMetaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataFechamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DescricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AgrupamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ResultadoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MetagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PremiacaoValorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ObjetivoAtingidoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NivelFuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeriodoInicioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeriodoTerminoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.OpcoesBar = new DevExpress.XtraBars.Bar();
            this.OperacoesComissaoBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.ObterObterPremiacoesBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.FechamentoBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.EstornarPremiacoesBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.ImprimirBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.ExportarBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.ExportarExcelBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.ExportarCsvBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.ExportarPdfBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageBox4 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageBox3 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageBox2 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            ((System.ComponentModel.ISupportInitialize)(this.DetalheMetaFautramentoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagamentosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagamentosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // DetalheMetaFautramentoGridView
            // 
            this.DetalheMetaFautramentoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AgrupamentoProdutoGridColumn,
            this.GrupoPrinciapalGridColumn,
            this.SubgrupoGridColumn,
            this.CategoriaGridColumn,
            this.ProdutoGridColumn,
            this.VendaGridColumn,
            this.BaseCalculoGridColumn,
            this.PremiacaoGridColumn,
            this.ComissaoValorDetalheGridColumn,
            this.OrdenacaoGridColumn});
            this.DetalheMetaFautramentoGridView.GridControl = this.PagamentosGridControl;
            this.DetalheMetaFautramentoGridView.Name = "DetalheMetaFautramentoGridView";
            this.DetalheMetaFautramentoGridView.OptionsBehavior.Editable = false;
            this.DetalheMetaFautramentoGridView.OptionsCustomization.AllowGroup = false;
            this.DetalheMetaFautramentoGridView.OptionsCustomization.AllowSort = false;
            this.DetalheMetaFautramentoGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AgrupamentoProdutoGridColumn
            // 
            this.AgrupamentoProdutoGridColumn.Caption = "Agrupamento de produto";
            this.AgrupamentoProdutoGridColumn.FieldName = "AgrupamentoProduto";
            this.AgrupamentoProdutoGridColumn.Name = "AgrupamentoProdutoGridColumn";
            this.AgrupamentoProdutoGridColumn.Visible = true;
            this.AgrupamentoProdutoGridColumn.VisibleIndex = 0;
            // 
            // GrupoPrinciapalGridColumn
            // 
            this.GrupoPrinciapalGridColumn.Caption = "Grupo Principal";
            this.GrupoPrinciapalGridColumn.FieldName = "ProdutoGrupoPrincipal";
            this.GrupoPrinciapalGridColumn.Name = "GrupoPrinciapalGridColumn";
            this.GrupoPrinciapalGridColumn.Visible = true;
            this.GrupoPrinciapalGridColumn.VisibleIndex = 1;
            // 
            // SubgrupoGridColumn
            // 
            this.SubgrupoGridColumn.Caption = "Subgrupo";
            this.SubgrupoGridColumn.FieldName = "ProdutoSubgrupo";
            this.SubgrupoGridColumn.Name = "SubgrupoGridColumn";
            this.SubgrupoGridColumn.Visible = true;
            this.SubgrupoGridColumn.VisibleIndex = 2;
            // 
            // CategoriaGridColumn
            // 
            this.CategoriaGridColumn.Caption = "Categoria";
            this.CategoriaGridColumn.FieldName = "ProdutoCategoria";
            this.CategoriaGridColumn.Name = "CategoriaGridColumn";
            this.CategoriaGridColumn.Visible = true;
            this.CategoriaGridColumn.VisibleIndex = 3;
            // 
            // ProdutoGridColumn
            // 
            this.ProdutoGridColumn.Caption = "Produto";
            this.ProdutoGridColumn.FieldName = "Produto";
            this.ProdutoGridColumn.Name = "ProdutoGridColumn";
            this.ProdutoGridColumn.Visible = true;
            this.ProdutoGridColumn.VisibleIndex = 4;
            // 
            // VendaGridColumn
            // 
            this.VendaGridColumn.Caption = "Resultado";
            this.VendaGridColumn.DisplayFormat.FormatString = "n";
            this.VendaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.VendaGridColumn.FieldName = "VendaValor";
            this.VendaGridColumn.Name = "VendaGridColumn";
            this.VendaGridColumn.Visible = true;
            this.VendaGridColumn.VisibleIndex = 5;
            // 
            // BaseCalculoGridColumn
            // 
            this.BaseCalculoGridColumn.Caption = "Base de calculo R$";
            this.BaseCalculoGridColumn.DisplayFormat.FormatString = "c2";
            this.BaseCalculoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BaseCalculoGridColumn.FieldName = "BaseCalculo";
            this.BaseCalculoGridColumn.Name = "BaseCalculoGridColumn";
            this.BaseCalculoGridColumn.Visible = true;
            this.BaseCalculoGridColumn.VisibleIndex = 6;
            // 
            // PremiacaoGridColumn
            // 
            this.PremiacaoGridColumn.Caption = "Premiação %";
            this.PremiacaoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PremiacaoGridColumn.FieldName = "ComissaoPercentual";
            this.PremiacaoGridColumn.Name = "PremiacaoGridColumn";
            this.PremiacaoGridColumn.Visible = true;
            this.PremiacaoGridColumn.VisibleIndex = 7;
            // 
            // ComissaoValorDetalheGridColumn
            // 
            this.ComissaoValorDetalheGridColumn.Caption = "Comissão R$";
            this.ComissaoValorDetalheGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ComissaoValorDetalheGridColumn.FieldName = "ComissaoValor";
            this.ComissaoValorDetalheGridColumn.Name = "ComissaoValorDetalheGridColumn";
            this.ComissaoValorDetalheGridColumn.Visible = true;
            this.ComissaoValorDetalheGridColumn.VisibleIndex = 8;
            // 
            // OrdenacaoGridColumn
            // 
            this.OrdenacaoGridColumn.Caption = "Ordenação";
            this.OrdenacaoGridColumn.FieldName = "Ordem";
            this.OrdenacaoGridColumn.Name = "OrdenacaoGridColumn";
            // 
            // PagamentosGridControl
            // 
            this.PagamentosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.DetalheMetaFautramentoGridView;
            gridLevelNode1.RelationName = "DetalheMetaFaturamento";
            this.PagamentosGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.PagamentosGridControl.Location = new System.Drawing.Point(0, 27);
            this.PagamentosGridControl.MainView = this.PagamentosGridView;
            this.PagamentosGridControl.Name = "PagamentosGridControl";
            this.PagamentosGridControl.Size = new System.Drawing.Size(998, 461);
            this.PagamentosGridControl.TabIndex = 10;
            this.PagamentosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PagamentosGridView,
            this.DetalheMetaFautramentoGridView});
            // 
            // PagamentosGridView
            // 
            this.PagamentosGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.PagamentosGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.PagamentosGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.PagamentosGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.PagamentosGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.PagamentosGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.PagamentosGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.PagamentosGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.PagamentosGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.PagamentosGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.PagamentosGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.PagamentosGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.PagamentosGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.PagamentosGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.PagamentosGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.PagamentosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.StatusGridColumn,
            this.TipoMetaGridColumn,
            this.DataFechamentoGridColumn,
            this.DescricaoGridColumn,
            this.FilialGridColumn,
            this.FuncionarioGridColumn,
            this.AgrupamentoGridColumn,
            this.ResultadoGridColumn,
            this.MetagridColumn,
            this.PremiacaoValorGridColumn,
            this.ObjetivoAtingidoGridColumn,
            this.NivelFuncionarioGridColumn,
            this.PeriodoInicioGridColumn,
            this.PeriodoTerminoGridColumn});
            this.PagamentosGridView.GridControl = this.PagamentosGridControl;
            this.PagamentosGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ResultadoValor", this.ResultadoGridColumn, "T. Resultado : {0:n}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MetaValor", this.MetagridColumn, "T. Meta R$: {0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ComissaoValor", this.PremiacaoValorGridColumn, "T. Comissão R$: {0:c2})")});
            this.PagamentosGridView.Name = "PagamentosGridView";
            this.PagamentosGridView.OptionsBehavior.AllowSortAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.PagamentosGridView.OptionsBehavior.Editable = false;
            this.PagamentosGridView.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.PagamentosGridView.OptionsDetail.ShowDetailTabs = false;
            this.PagamentosGridView.OptionsView.ColumnAutoWidth = false;
            this.PagamentosGridView.OptionsView.ShowFooter = true;
            // 
            // StatusGridColumn
            // 
            this.StatusGridColumn.Caption = "Status";
            this.StatusGridColumn.FieldName = "Status";
            this.StatusGridColumn.Name = "StatusGridColumn";
            this.StatusGridColumn.Visible = true;
            this.StatusGridColumn.VisibleIndex = 0;
            // 
            // TipoMetaGridColumn
            // 
            this.TipoMetaGridColumn.Caption = "Tipo";
            this.TipoMetaGridColumn.FieldName = "Tipo";
            this.TipoMetaGridColumn.Name = "TipoMetaGridColumn";
            this.TipoMetaGridColumn.Visible = true;
            this.TipoMetaGridColumn.VisibleIndex = 1;
            this.TipoMetaGridColumn.Width = 89;
            // 
            // DataFechamentoGridColumn
            // 
            this.DataFechamentoGridColumn.Caption = "D. Fechamento";
            this.DataFechamentoGridColumn.FieldName = "DataFechamento";
            this.DataFechamentoGridColumn.Name = "DataFechamentoGridColumn";
            this.DataFechamentoGridColumn.Visible = true;
            this.DataFechamentoGridColumn.VisibleIndex = 2;
            this.DataFechamentoGridColumn.Width = 106;
            // 
            // DescricaoGridColumn
            // 
            this.DescricaoGridColumn.Caption = "Descrição";
            this.DescricaoGridColumn.FieldName = "DescricaoMeta";
            this.DescricaoGridColumn.Name = "DescricaoGridColumn";
            this.DescricaoGridColumn.OptionsColumn.AllowEdit = false;
            this.DescricaoGridColumn.Visible = true;
            this.DescricaoGridColumn.VisibleIndex = 3;
            this.DescricaoGridColumn.Width = 200;
            // 
            // FilialGridColumn
            // 
            this.FilialGridColumn.Caption = "Filial";
            this.FilialGridColumn.FieldName = "Filial";
            this.FilialGridColumn.Name = "FilialGridColumn";
            this.FilialGridColumn.OptionsColumn.AllowEdit = false;
            this.FilialGridColumn.Visible = true;
            this.FilialGridColumn.VisibleIndex = 4;
            this.FilialGridColumn.Width = 170;
            // 
            // FuncionarioGridColumn
            // 
            this.FuncionarioGridColumn.Caption = "Funcionário";
            this.FuncionarioGridColumn.FieldName = "Funcionario";
            this.FuncionarioGridColumn.Name = "FuncionarioGridColumn";
            this.FuncionarioGridColumn.OptionsColumn.AllowEdit = false;
            this.FuncionarioGridColumn.Visible = true;
            this.FuncionarioGridColumn.VisibleIndex = 5;
            this.FuncionarioGridColumn.Width = 162;
            // 
            // AgrupamentoGridColumn
            // 
            this.AgrupamentoGridColumn.Caption = "Agrupamento de produtos";
            this.AgrupamentoGridColumn.FieldName = "AgrupamentoProduto";
            this.AgrupamentoGridColumn.Name = "AgrupamentoGridColumn";
            this.AgrupamentoGridColumn.Visible = true;
            this.AgrupamentoGridColumn.VisibleIndex = 6;
            this.AgrupamentoGridColumn.Width = 168;
            // 
            // ResultadoGridColumn
            // 
            this.ResultadoGridColumn.Caption = "Resultado";
            this.ResultadoGridColumn.DisplayFormat.FormatString = "n";
            this.ResultadoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ResultadoGridColumn.FieldName = "ResultadoValor";
            this.ResultadoGridColumn.Name = "ResultadoGridColumn";
            this.ResultadoGridColumn.OptionsColumn.AllowEdit = false;
            this.ResultadoGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ResultadoValor", "T. Resultado: {0:n}")});
            this.ResultadoGridColumn.Visible = true;
            this.ResultadoGridColumn.VisibleIndex = 7;
            this.ResultadoGridColumn.Width = 170;
            // 
            // MetagridColumn
            // 
            this.MetagridColumn.Caption = "Meta";
            this.MetagridColumn.DisplayFormat.FormatString = "n";
            this.MetagridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MetagridColumn.FieldName = "MetaValor";
            this.MetagridColumn.Name = "MetagridColumn";
            this.MetagridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MetaValor", "T. Meta: {0:n}")});
            this.MetagridColumn.Visible = true;
            this.MetagridColumn.VisibleIndex = 8;
            this.MetagridColumn.Width = 170;
            // 
            // PremiacaoValorGridColumn
            // 
            this.PremiacaoValorGridColumn.Caption = "Premiação R$";
            this.PremiacaoValorGridColumn.DisplayFormat.FormatString = "c2";
            this.PremiacaoValorGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PremiacaoValorGridColumn.FieldName = "ComissaoValor";
            this.PremiacaoValorGridColumn.Name = "PremiacaoValorGridColumn";
            this.PremiacaoValorGridColumn.OptionsColumn.AllowEdit = false;
            this.PremiacaoValorGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ComissaoValor", "T. Premiação: {0:c2}")});
            this.PremiacaoValorGridColumn.Visible = true;
            this.PremiacaoValorGridColumn.VisibleIndex = 9;
            this.PremiacaoValorGridColumn.Width = 170;
            // 
            // ObjetivoAtingidoGridColumn
            // 
            this.ObjetivoAtingidoGridColumn.Caption = "Objetivo atingido %";
            this.ObjetivoAtingidoGridColumn.DisplayFormat.FormatString = "n";
            this.ObjetivoAtingidoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ObjetivoAtingidoGridColumn.FieldName = "ObjetivoAtingido";
            this.ObjetivoAtingidoGridColumn.Name = "ObjetivoAtingidoGridColumn";
            this.ObjetivoAtingidoGridColumn.Visible = true;
            this.ObjetivoAtingidoGridColumn.VisibleIndex = 10;
            // 
            // NivelFuncionarioGridColumn
            // 
            this.NivelFuncionarioGridColumn.Caption = "Nível";
            this.NivelFuncionarioGridColumn.FieldName = "NivelFuncionario";
            this.NivelFuncionarioGridColumn.Name = "NivelFuncionarioGridColumn";
            this.NivelFuncionarioGridColumn.Visible = true;
            this.NivelFuncionarioGridColumn.VisibleIndex = 11;
            // 
            // PeriodoInicioGridColumn
            // 
            this.PeriodoInicioGridColumn.Caption = "Início";
            this.PeriodoInicioGridColumn.FieldName = "PeriodoInicial";
            this.PeriodoInicioGridColumn.Name = "PeriodoInicioGridColumn";
            this.PeriodoInicioGridColumn.OptionsColumn.AllowEdit = false;
            this.PeriodoInicioGridColumn.Visible = true;
            this.PeriodoInicioGridColumn.VisibleIndex = 12;
            this.PeriodoInicioGridColumn.Width = 110;
            // 
            // PeriodoTerminoGridColumn
            // 
            this.PeriodoTerminoGridColumn.Caption = "Termino";
            this.PeriodoTerminoGridColumn.FieldName = "PeriodoTermino";
            this.PeriodoTerminoGridColumn.Name = "PeriodoTerminoGridColumn";
            this.PeriodoTerminoGridColumn.OptionsColumn.AllowEdit = false;
            this.PeriodoTerminoGridColumn.Visible = true;
            this.PeriodoTerminoGridColumn.VisibleIndex = 13;
            this.PeriodoTerminoGridColumn.Width = 110;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.OpcoesBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ImprimirBarButton,
            this.ExportarBarSubItem,
            this.ExportarExcelBarButton,
            this.ExportarPdfBarButton,
            this.ExportarCsvBarButton,
            this.OperacoesComissaoBarSubItem,
            this.FechamentoBarButton,
            this.ObterObterPremiacoesBarButton,
            this.EstornarPremiacoesBarButton});
            this.barManager1.MainMenu = this.OpcoesBar;
            this.barManager1.MaxItemId = 27;
            // 
            // OpcoesBar
            // 
            this.OpcoesBar.BarName = "Main menu";
            this.OpcoesBar.DockCol = 0;
            this.OpcoesBar.DockRow = 0;
            this.OpcoesBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.OpcoesBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.OperacoesComissaoBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ImprimirBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExportarBarSubItem)});
            this.OpcoesBar.OptionsBar.AllowQuickCustomization = false;
            this.OpcoesBar.OptionsBar.DrawDragBorder = false;
            this.OpcoesBar.OptionsBar.MultiLine = true;
            this.OpcoesBar.OptionsBar.UseWholeRow = true;
            this.OpcoesBar.Text = "Main menu";
            // 
            // OperacoesComissaoBarSubItem
            // 
            this.OperacoesComissaoBarSubItem.Caption = "Premiações";
            this.OperacoesComissaoBarSubItem.Id = 22;
            this.OperacoesComissaoBarSubItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("OperacoesComissaoBarSubItem.ImageOptions.SvgImage")));
            this.OperacoesComissaoBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ObterObterPremiacoesBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.FechamentoBarButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.EstornarPremiacoesBarButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.OperacoesComissaoBarSubItem.Name = "OperacoesComissaoBarSubItem";
            this.OperacoesComissaoBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.OperacoesComissaoBarSubItem.Tag = "EXIBIR_PAGAMENTO_COMISSAO";
            // 
            // ObterObterPremiacoesBarButton
            // 
            this.ObterObterPremiacoesBarButton.Caption = "Visualizar premiações";
            this.ObterObterPremiacoesBarButton.Id = 24;
            this.ObterObterPremiacoesBarButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ObterObterPremiacoesBarButton.ImageOptions.SvgImage")));
            this.ObterObterPremiacoesBarButton.Name = "ObterObterPremiacoesBarButton";
            this.ObterObterPremiacoesBarButton.Tag = "EXIBIR_PAGAMENTO_COMISSAO";
            // 
            // FechamentoBarButton
            // 
            this.FechamentoBarButton.Caption = "Fechar períodos";
            this.FechamentoBarButton.Id = 23;
            this.FechamentoBarButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FechamentoBarButton.ImageOptions.SvgImage")));
            this.FechamentoBarButton.Name = "FechamentoBarButton";
            this.FechamentoBarButton.Tag = "REALIZAR_FECHAMENTO_PERIODO";
            // 
            // EstornarPremiacoesBarButton
            // 
            this.EstornarPremiacoesBarButton.Caption = "Estornar premiações";
            this.EstornarPremiacoesBarButton.Id = 25;
            this.EstornarPremiacoesBarButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("EstornarPremiacoesBarButton.ImageOptions.SvgImage")));
            this.EstornarPremiacoesBarButton.Name = "EstornarPremiacoesBarButton";
            this.EstornarPremiacoesBarButton.Tag = "ESTORNAR_PAGAMENTO";
            // 
            // ImprimirBarButton
            // 
            this.ImprimirBarButton.Caption = "Imprimir";
            this.ImprimirBarButton.Id = 4;
            this.ImprimirBarButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ImprimirBarButton.ImageOptions.SvgImage")));
            this.ImprimirBarButton.Name = "ImprimirBarButton";
            this.ImprimirBarButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.ImprimirBarButton.Tag = "EXIBIR_PAGAMENTO_COMISSAO";
            // 
            // ExportarBarSubItem
            // 
            this.ExportarBarSubItem.Caption = "Exportar";
            this.ExportarBarSubItem.Id = 16;
            this.ExportarBarSubItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ExportarBarSubItem.ImageOptions.SvgImage")));
            this.ExportarBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ExportarExcelBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExportarCsvBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExportarPdfBarButton)});
            this.ExportarBarSubItem.Name = "ExportarBarSubItem";
            this.ExportarBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.ExportarBarSubItem.Tag = "EXIBIR_PAGAMENTO_COMISSAO";
            // 
            // ExportarExcelBarButton
            // 
            this.ExportarExcelBarButton.Caption = "Excel - xlsx";
            this.ExportarExcelBarButton.Id = 17;
            this.ExportarExcelBarButton.Name = "ExportarExcelBarButton";
            this.ExportarExcelBarButton.Tag = "EXIBIR_PAGAMENTO_COMISSAO";
            // 
            // ExportarCsvBarButton
            // 
            this.ExportarCsvBarButton.Caption = "Csv";
            this.ExportarCsvBarButton.Id = 19;
            this.ExportarCsvBarButton.Name = "ExportarCsvBarButton";
            this.ExportarCsvBarButton.Tag = "EXIBIR_PAGAMENTO_COMISSAO";
            // 
            // ExportarPdfBarButton
            // 
            this.ExportarPdfBarButton.Caption = "Pdf";
            this.ExportarPdfBarButton.Id = 18;
            this.ExportarPdfBarButton.Name = "ExportarPdfBarButton";
            this.ExportarPdfBarButton.Tag = "EXIBIR_PAGAMENTO_COMISSAO";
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 526);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(998, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 499);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(998, 27);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 499);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(998, 27);
            this.barDockControl4.Manager = null;
            this.barDockControl4.Size = new System.Drawing.Size(0, 461);
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("bo_attention", "image://svgimages/business objects/bo_attention.svg");
            this.svgImageCollection1.Add("business_cash", "image://svgimages/icon builder/business_cash.svg");
            this.svgImageCollection1.Add("newdatasource", "image://svgimages/dashboards/newdatasource.svg");
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.svgImageBox4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.svgImageBox3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.svgImageBox2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.svgImageBox1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 488);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(998, 38);
            this.panelControl1.TabIndex = 16;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.AutoEllipsis = true;
            this.labelControl4.Location = new System.Drawing.Point(170, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(33, 15);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Bônus";
            // 
            // svgImageBox4
            // 
            this.svgImageBox4.BackColor = System.Drawing.Color.Transparent;
            this.svgImageBox4.Location = new System.Drawing.Point(144, 6);
            this.svgImageBox4.Name = "svgImageBox4";
            this.svgImageBox4.Size = new System.Drawing.Size(25, 25);
            this.svgImageBox4.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Stretch;
            this.svgImageBox4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox4.SvgImage")));
            this.svgImageBox4.TabIndex = 6;
            this.svgImageBox4.Text = "svgImageBox4";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.AutoEllipsis = true;
            this.labelControl3.Location = new System.Drawing.Point(237, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 15);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Previsão";
            // 
            // svgImageBox3
            // 
            this.svgImageBox3.BackColor = System.Drawing.Color.Transparent;
            this.svgImageBox3.Location = new System.Drawing.Point(211, 6);
            this.svgImageBox3.Name = "svgImageBox3";
            this.svgImageBox3.Size = new System.Drawing.Size(25, 25);
            this.svgImageBox3.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Stretch;
            this.svgImageBox3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox3.SvgImage")));
            this.svgImageBox3.TabIndex = 4;
            this.svgImageBox3.Text = "svgImageBox3";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoEllipsis = true;
            this.labelControl2.Location = new System.Drawing.Point(27, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(111, 15);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Pagamento realizado";
            // 
            // svgImageBox2
            // 
            this.svgImageBox2.BackColor = System.Drawing.Color.Transparent;
            this.svgImageBox2.Location = new System.Drawing.Point(1, 6);
            this.svgImageBox2.Name = "svgImageBox2";
            this.svgImageBox2.Size = new System.Drawing.Size(25, 25);
            this.svgImageBox2.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Stretch;
            this.svgImageBox2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox2.SvgImage")));
            this.svgImageBox2.TabIndex = 2;
            this.svgImageBox2.Text = "svgImageBox2";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoEllipsis = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(344, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(643, 22);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Obs.: A geração da previsão de pagamento das premiações é feita diariamente com o" +
    " resultado das vendas do dia anterior.";
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.BackColor = System.Drawing.Color.Transparent;
            this.svgImageBox1.Location = new System.Drawing.Point(319, 6);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(25, 25);
            this.svgImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Stretch;
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 0;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // PagamentoView
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(998, 526);
            this.Controls.Add(this.PagamentosGridControl);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PagamentoView";
            this.Text = "Pagamento";
            ((System.ComponentModel.ISupportInitialize)(this.DetalheMetaFautramentoGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagamentosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagamentosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }        

        #endregion

        private DevExpress.XtraGrid.GridControl PagamentosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PagamentosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn FilialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DescricaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PeriodoInicioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PeriodoTerminoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ResultadoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PremiacaoValorGridColumn;
        private DevExpress.XtraBars.BarManager barManager1;
        protected DevExpress.XtraBars.Bar OpcoesBar;
        private DevExpress.XtraBars.BarButtonItem ImprimirBarButton;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarSubItem ExportarBarSubItem;
        private DevExpress.XtraBars.BarButtonItem ExportarExcelBarButton;
        private DevExpress.XtraBars.BarButtonItem ExportarCsvBarButton;
        private DevExpress.XtraBars.BarButtonItem ExportarPdfBarButton;
        private DevExpress.XtraGrid.Columns.GridColumn MetagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AgrupamentoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NivelFuncionarioGridColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView DetalheMetaFautramentoGridView;
        private DevExpress.XtraGrid.Columns.GridColumn GrupoPrinciapalGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SubgrupoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CategoriaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ProdutoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn VendaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn BaseCalculoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PremiacaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ComissaoValorDetalheGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AgrupamentoProdutoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ObjetivoAtingidoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OrdenacaoGridColumn;
        private DevExpress.XtraBars.BarSubItem OperacoesComissaoBarSubItem;
        private DevExpress.XtraBars.BarButtonItem FechamentoBarButton;
        private DevExpress.XtraBars.BarButtonItem ObterObterPremiacoesBarButton;
        private DevExpress.XtraGrid.Columns.GridColumn DataFechamentoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn StatusGridColumn;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox3;
        private DevExpress.XtraBars.BarButtonItem EstornarPremiacoesBarButton;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox4;
        private DevExpress.XtraGrid.Columns.GridColumn TipoMetaGridColumn;
    }
}
