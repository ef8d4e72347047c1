namespace GestaoMetas.Views.Pagamentos
{
    partial class RegrasPagamentoView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            this.DetalhamentoRegraPagamentoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AgrupamentoProdutoDetalheGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrupoPrincipalDetalheGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SubgrupoDetalheGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CategoriaDetalheGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProdutoDetalheGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoPagamentoDetalheGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AgrupamentosRegraPagamentoGridControl = new DevExpress.XtraGrid.GridControl();
            this.AgrupamentosRegraPagamentoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AgrupamentoProdutoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ConfigurarRegraBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PremiacoesGamificacaoRegraPagamentoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DescricaoGamificacaoDetalheGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PremiacoesNivelRegraPagamentoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DescricaoNivelDetalheGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RegrasPagamentoGridControl = new DevExpress.XtraGrid.GridControl();
            this.RegrasPagamentoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FilialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MesGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeriodoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ValorBonusGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoPagamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.ObjetivoTextEdit = new Winforms.CustomControls.TextEditCustom();
            this.MetaFaturamentoIdTextEdit = new Winforms.CustomControls.TextEditCustom();
            this.MetaFaturamentoButtonEdit = new Winforms.CustomControls.ButtonEditCustom();
            this.DirecionamentoComboBoxEdit = new Winforms.CustomControls.ComboBoxEditCustom();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ConfiguracaoRegrasPagamentoControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FilialLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.PeriodoMensalLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DetalhamentoRegraPagamentoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosRegraPagamentoGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosRegraPagamentoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PremiacoesGamificacaoRegraPagamentoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PremiacoesNivelRegraPagamentoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegrasPagamentoGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegrasPagamentoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NovoPagamentoViewModellayoutControl1ConvertedLayout)).BeginInit();
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ObjetivoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetaFaturamentoIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetaFaturamentoButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DirecionamentoComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfiguracaoRegrasPagamentoControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoMensalLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // DetalhamentoRegraPagamentoGridView
            // 
            this.DetalhamentoRegraPagamentoGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.DetalhamentoRegraPagamentoGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.DetalhamentoRegraPagamentoGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.DetalhamentoRegraPagamentoGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.DetalhamentoRegraPagamentoGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.DetalhamentoRegraPagamentoGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.DetalhamentoRegraPagamentoGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.DetalhamentoRegraPagamentoGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.DetalhamentoRegraPagamentoGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.DetalhamentoRegraPagamentoGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.DetalhamentoRegraPagamentoGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.DetalhamentoRegraPagamentoGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.DetalhamentoRegraPagamentoGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.DetalhamentoRegraPagamentoGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.DetalhamentoRegraPagamentoGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.DetalhamentoRegraPagamentoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AgrupamentoProdutoDetalheGridColumn,
            this.GrupoPrincipalDetalheGridColumn,
            this.SubgrupoDetalheGridColumn,
            this.CategoriaDetalheGridColumn,
            this.ProdutoDetalheGridColumn,
            this.TipoPagamentoDetalheGridColumn});
            this.DetalhamentoRegraPagamentoGridView.GridControl = this.AgrupamentosRegraPagamentoGridControl;
            this.DetalhamentoRegraPagamentoGridView.Name = "DetalhamentoRegraPagamentoGridView";
            this.DetalhamentoRegraPagamentoGridView.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.DetalhamentoRegraPagamentoGridView.OptionsDetail.ShowDetailTabs = false;
            this.DetalhamentoRegraPagamentoGridView.OptionsView.ColumnAutoWidth = false;
            this.DetalhamentoRegraPagamentoGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AgrupamentoProdutoDetalheGridColumn
            // 
            this.AgrupamentoProdutoDetalheGridColumn.Caption = "Agrupamento Produto";
            this.AgrupamentoProdutoDetalheGridColumn.FieldName = "AgrupamentoProduto";
            this.AgrupamentoProdutoDetalheGridColumn.Name = "AgrupamentoProdutoDetalheGridColumn";
            this.AgrupamentoProdutoDetalheGridColumn.OptionsColumn.AllowEdit = false;
            this.AgrupamentoProdutoDetalheGridColumn.OptionsColumn.ReadOnly = true;
            this.AgrupamentoProdutoDetalheGridColumn.Visible = true;
            this.AgrupamentoProdutoDetalheGridColumn.VisibleIndex = 0;
            this.AgrupamentoProdutoDetalheGridColumn.Width = 126;
            // 
            // GrupoPrincipalDetalheGridColumn
            // 
            this.GrupoPrincipalDetalheGridColumn.Caption = "Grupo Principal";
            this.GrupoPrincipalDetalheGridColumn.FieldName = "ProdutoGrupoPrincipal";
            this.GrupoPrincipalDetalheGridColumn.Name = "GrupoPrincipalDetalheGridColumn";
            this.GrupoPrincipalDetalheGridColumn.OptionsColumn.AllowEdit = false;
            this.GrupoPrincipalDetalheGridColumn.OptionsColumn.ReadOnly = true;
            this.GrupoPrincipalDetalheGridColumn.Visible = true;
            this.GrupoPrincipalDetalheGridColumn.VisibleIndex = 1;
            this.GrupoPrincipalDetalheGridColumn.Width = 114;
            // 
            // SubgrupoDetalheGridColumn
            // 
            this.SubgrupoDetalheGridColumn.Caption = "Subgrupo";
            this.SubgrupoDetalheGridColumn.FieldName = "ProdutoSubgrupo";
            this.SubgrupoDetalheGridColumn.Name = "SubgrupoDetalheGridColumn";
            this.SubgrupoDetalheGridColumn.OptionsColumn.AllowEdit = false;
            this.SubgrupoDetalheGridColumn.OptionsColumn.ReadOnly = true;
            this.SubgrupoDetalheGridColumn.Visible = true;
            this.SubgrupoDetalheGridColumn.VisibleIndex = 2;
            this.SubgrupoDetalheGridColumn.Width = 101;
            // 
            // CategoriaDetalheGridColumn
            // 
            this.CategoriaDetalheGridColumn.Caption = "Categoria";
            this.CategoriaDetalheGridColumn.FieldName = "ProdutoCategoria";
            this.CategoriaDetalheGridColumn.Name = "CategoriaDetalheGridColumn";
            this.CategoriaDetalheGridColumn.OptionsColumn.AllowEdit = false;
            this.CategoriaDetalheGridColumn.OptionsColumn.ReadOnly = true;
            this.CategoriaDetalheGridColumn.Visible = true;
            this.CategoriaDetalheGridColumn.VisibleIndex = 3;
            this.CategoriaDetalheGridColumn.Width = 109;
            // 
            // ProdutoDetalheGridColumn
            // 
            this.ProdutoDetalheGridColumn.Caption = "Produto";
            this.ProdutoDetalheGridColumn.FieldName = "Produto";
            this.ProdutoDetalheGridColumn.Name = "ProdutoDetalheGridColumn";
            this.ProdutoDetalheGridColumn.OptionsColumn.AllowEdit = false;
            this.ProdutoDetalheGridColumn.OptionsColumn.ReadOnly = true;
            this.ProdutoDetalheGridColumn.Visible = true;
            this.ProdutoDetalheGridColumn.VisibleIndex = 4;
            this.ProdutoDetalheGridColumn.Width = 99;
            // 
            // TipoPagamentoDetalheGridColumn
            // 
            this.TipoPagamentoDetalheGridColumn.Caption = "Tipo de Pagamento";
            this.TipoPagamentoDetalheGridColumn.FieldName = "TipoPagamento";
            this.TipoPagamentoDetalheGridColumn.Name = "TipoPagamentoDetalheGridColumn";
            this.TipoPagamentoDetalheGridColumn.OptionsColumn.AllowEdit = false;
            this.TipoPagamentoDetalheGridColumn.OptionsColumn.ReadOnly = true;
            this.TipoPagamentoDetalheGridColumn.Visible = true;
            this.TipoPagamentoDetalheGridColumn.VisibleIndex = 5;
            // 
            // AgrupamentosRegraPagamentoGridControl
            // 
            gridLevelNode1.LevelTemplate = this.DetalhamentoRegraPagamentoGridView;
            gridLevelNode2.LevelTemplate = this.PremiacoesGamificacaoRegraPagamentoGridView;
            gridLevelNode3.LevelTemplate = this.PremiacoesNivelRegraPagamentoGridView;
            gridLevelNode3.RelationName = "Nivel";
            gridLevelNode2.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            gridLevelNode2.RelationName = "Gamificacao";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            gridLevelNode1.RelationName = "Detalhamento";
            this.AgrupamentosRegraPagamentoGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.AgrupamentosRegraPagamentoGridControl.Location = new System.Drawing.Point(415, 108);
            this.AgrupamentosRegraPagamentoGridControl.MainView = this.AgrupamentosRegraPagamentoGridView;
            this.AgrupamentosRegraPagamentoGridControl.MenuManager = this.barManager1;
            this.AgrupamentosRegraPagamentoGridControl.Name = "AgrupamentosRegraPagamentoGridControl";
            this.AgrupamentosRegraPagamentoGridControl.Size = new System.Drawing.Size(559, 373);
            this.AgrupamentosRegraPagamentoGridControl.TabIndex = 21;
            this.AgrupamentosRegraPagamentoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AgrupamentosRegraPagamentoGridView,
            this.PremiacoesGamificacaoRegraPagamentoGridView,
            this.PremiacoesNivelRegraPagamentoGridView,
            this.DetalhamentoRegraPagamentoGridView});
            // 
            // AgrupamentosRegraPagamentoGridView
            // 
            this.AgrupamentosRegraPagamentoGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.AgrupamentosRegraPagamentoGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.AgrupamentosRegraPagamentoGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.AgrupamentosRegraPagamentoGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.AgrupamentosRegraPagamentoGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.AgrupamentosRegraPagamentoGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.AgrupamentosRegraPagamentoGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.AgrupamentosRegraPagamentoGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.AgrupamentosRegraPagamentoGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.AgrupamentosRegraPagamentoGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.AgrupamentosRegraPagamentoGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.AgrupamentosRegraPagamentoGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.AgrupamentosRegraPagamentoGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.AgrupamentosRegraPagamentoGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.AgrupamentosRegraPagamentoGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.AgrupamentosRegraPagamentoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AgrupamentoProdutoGridColumn});
            this.AgrupamentosRegraPagamentoGridView.GridControl = this.AgrupamentosRegraPagamentoGridControl;
            this.AgrupamentosRegraPagamentoGridView.Name = "AgrupamentosRegraPagamentoGridView";
            this.AgrupamentosRegraPagamentoGridView.OptionsBehavior.ReadOnly = true;
            this.AgrupamentosRegraPagamentoGridView.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.AgrupamentosRegraPagamentoGridView.OptionsDetail.ShowDetailTabs = false;
            this.AgrupamentosRegraPagamentoGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AgrupamentoProdutoGridColumn
            // 
            this.AgrupamentoProdutoGridColumn.Caption = "Agrupamento Produtos";
            this.AgrupamentoProdutoGridColumn.FieldName = "AgrupamentoProduto";
            this.AgrupamentoProdutoGridColumn.Name = "AgrupamentoProdutoGridColumn";
            this.AgrupamentoProdutoGridColumn.OptionsColumn.AllowEdit = false;
            this.AgrupamentoProdutoGridColumn.OptionsColumn.ReadOnly = true;
            this.AgrupamentoProdutoGridColumn.Visible = true;
            this.AgrupamentoProdutoGridColumn.VisibleIndex = 0;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockWindowTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ConfigurarRegraBarButtonItem});
            this.barManager1.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(998, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 505);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(998, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 505);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(998, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 505);
            // 
            // ConfigurarRegraBarButtonItem
            // 
            this.ConfigurarRegraBarButtonItem.Caption = "Configurar regra de pagamento";
            this.ConfigurarRegraBarButtonItem.Id = 6;
            this.ConfigurarRegraBarButtonItem.Name = "ConfigurarRegraBarButtonItem";
            // 
            // PremiacoesGamificacaoRegraPagamentoGridView
            // 
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DescricaoGamificacaoDetalheGridColumn});
            this.PremiacoesGamificacaoRegraPagamentoGridView.GridControl = this.AgrupamentosRegraPagamentoGridControl;
            this.PremiacoesGamificacaoRegraPagamentoGridView.Name = "PremiacoesGamificacaoRegraPagamentoGridView";
            this.PremiacoesGamificacaoRegraPagamentoGridView.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.PremiacoesGamificacaoRegraPagamentoGridView.OptionsDetail.ShowDetailTabs = false;
            this.PremiacoesGamificacaoRegraPagamentoGridView.OptionsView.ShowGroupPanel = false;
            // 
            // DescricaoGamificacaoDetalheGridColumn
            // 
            this.DescricaoGamificacaoDetalheGridColumn.Caption = "Gamificacao";
            this.DescricaoGamificacaoDetalheGridColumn.FieldName = "Gamificacao";
            this.DescricaoGamificacaoDetalheGridColumn.Name = "DescricaoGamificacaoDetalheGridColumn";
            this.DescricaoGamificacaoDetalheGridColumn.OptionsColumn.AllowEdit = false;
            this.DescricaoGamificacaoDetalheGridColumn.OptionsColumn.ReadOnly = true;
            this.DescricaoGamificacaoDetalheGridColumn.Visible = true;
            this.DescricaoGamificacaoDetalheGridColumn.VisibleIndex = 0;
            // 
            // PremiacoesNivelRegraPagamentoGridView
            // 
            this.PremiacoesNivelRegraPagamentoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DescricaoNivelDetalheGridColumn});
            this.PremiacoesNivelRegraPagamentoGridView.GridControl = this.AgrupamentosRegraPagamentoGridControl;
            this.PremiacoesNivelRegraPagamentoGridView.Name = "PremiacoesNivelRegraPagamentoGridView";
            this.PremiacoesNivelRegraPagamentoGridView.OptionsView.ShowGroupPanel = false;
            // 
            // DescricaoNivelDetalheGridColumn
            // 
            this.DescricaoNivelDetalheGridColumn.Caption = "Nivel";
            this.DescricaoNivelDetalheGridColumn.FieldName = "NivelFuncionario";
            this.DescricaoNivelDetalheGridColumn.Name = "DescricaoNivelDetalheGridColumn";
            this.DescricaoNivelDetalheGridColumn.OptionsColumn.AllowEdit = false;
            this.DescricaoNivelDetalheGridColumn.Visible = true;
            this.DescricaoNivelDetalheGridColumn.VisibleIndex = 0;
            // 
            // RegrasPagamentoGridControl
            // 
            this.RegrasPagamentoGridControl.Location = new System.Drawing.Point(24, 91);
            this.RegrasPagamentoGridControl.MainView = this.RegrasPagamentoGridView;
            this.RegrasPagamentoGridControl.MenuManager = this.barManager1;
            this.RegrasPagamentoGridControl.Name = "RegrasPagamentoGridControl";
            this.RegrasPagamentoGridControl.Size = new System.Drawing.Size(363, 390);
            this.RegrasPagamentoGridControl.TabIndex = 20;
            this.RegrasPagamentoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.RegrasPagamentoGridView});
            // 
            // RegrasPagamentoGridView
            // 
            this.RegrasPagamentoGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.RegrasPagamentoGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.RegrasPagamentoGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.RegrasPagamentoGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.RegrasPagamentoGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.RegrasPagamentoGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.RegrasPagamentoGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.RegrasPagamentoGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.RegrasPagamentoGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.RegrasPagamentoGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.RegrasPagamentoGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.RegrasPagamentoGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.RegrasPagamentoGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.RegrasPagamentoGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.RegrasPagamentoGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.RegrasPagamentoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FilialGridColumn,
            this.MesGridColumn,
            this.PeriodoGridColumn,
            this.ValorBonusGridColumn,
            this.TipoPagamentoGridColumn});
            this.RegrasPagamentoGridView.GridControl = this.RegrasPagamentoGridControl;
            this.RegrasPagamentoGridView.GroupCount = 2;
            this.RegrasPagamentoGridView.Name = "RegrasPagamentoGridView";
            this.RegrasPagamentoGridView.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            this.RegrasPagamentoGridView.OptionsSelection.MultiSelect = true;
            this.RegrasPagamentoGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.RegrasPagamentoGridView.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.RegrasPagamentoGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.FilialGridColumn, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.MesGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // FilialGridColumn
            // 
            this.FilialGridColumn.Caption = "Filial";
            this.FilialGridColumn.FieldName = "Registro.Filial";
            this.FilialGridColumn.Name = "FilialGridColumn";
            this.FilialGridColumn.OptionsColumn.AllowEdit = false;
            this.FilialGridColumn.Visible = true;
            this.FilialGridColumn.VisibleIndex = 1;
            // 
            // MesGridColumn
            // 
            this.MesGridColumn.Caption = "Mês";
            this.MesGridColumn.FieldName = "Registro.MesDescricao";
            this.MesGridColumn.Name = "MesGridColumn";
            this.MesGridColumn.OptionsColumn.AllowEdit = false;
            this.MesGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.MesGridColumn.Visible = true;
            this.MesGridColumn.VisibleIndex = 1;
            // 
            // PeriodoGridColumn
            // 
            this.PeriodoGridColumn.Caption = "Periodo";
            this.PeriodoGridColumn.FieldName = "Registro.PeriodoMensal";
            this.PeriodoGridColumn.Name = "PeriodoGridColumn";
            this.PeriodoGridColumn.OptionsColumn.AllowEdit = false;
            this.PeriodoGridColumn.Visible = true;
            this.PeriodoGridColumn.VisibleIndex = 1;
            // 
            // ValorBonusGridColumn
            // 
            this.ValorBonusGridColumn.Caption = "Valor Bônus";
            this.ValorBonusGridColumn.DisplayFormat.FormatString = "n";
            this.ValorBonusGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ValorBonusGridColumn.FieldName = "Registro.ValorBonus";
            this.ValorBonusGridColumn.Name = "ValorBonusGridColumn";
            this.ValorBonusGridColumn.OptionsColumn.AllowEdit = false;
            this.ValorBonusGridColumn.Visible = true;
            this.ValorBonusGridColumn.VisibleIndex = 2;
            // 
            // TipoPagamentoGridColumn
            // 
            this.TipoPagamentoGridColumn.Caption = "Tipo Pagamento";
            this.TipoPagamentoGridColumn.FieldName = "Registro.TipoPagamento";
            this.TipoPagamentoGridColumn.Name = "TipoPagamentoGridColumn";
            this.TipoPagamentoGridColumn.OptionsColumn.AllowEdit = false;
            this.TipoPagamentoGridColumn.Visible = true;
            this.TipoPagamentoGridColumn.VisibleIndex = 3;
            // 
            // NovoPagamentoViewModellayoutControl1ConvertedLayout
            // 
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout.Controls.Add(this.AgrupamentosRegraPagamentoGridControl);
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout.Controls.Add(this.RegrasPagamentoGridControl);
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout.Controls.Add(this.ObjetivoTextEdit);
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout.Controls.Add(this.MetaFaturamentoIdTextEdit);
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout.Controls.Add(this.MetaFaturamentoButtonEdit);
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout.Controls.Add(this.DirecionamentoComboBoxEdit);
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout.Name = "NovoPagamentoViewModellayoutControl1ConvertedLayout";
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout.Size = new System.Drawing.Size(998, 505);
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout.TabIndex = 2;
            // 
            // ObjetivoTextEdit
            // 
            this.ObjetivoTextEdit.Location = new System.Drawing.Point(676, 12);
            this.ObjetivoTextEdit.MenuManager = this.barManager1;
            this.ObjetivoTextEdit.MinLength = 0;
            this.ObjetivoTextEdit.Name = "ObjetivoTextEdit";
            this.ObjetivoTextEdit.Properties.AdvancedModeOptions.Label = "Objetivo";
            this.ObjetivoTextEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ObjetivoTextEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.ObjetivoTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ObjetivoTextEdit.Properties.Appearance.Options.UseFont = true;
            this.ObjetivoTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ObjetivoTextEdit.Properties.ReadOnly = true;
            this.ObjetivoTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.ObjetivoTextEdit.Properties.UseReadOnlyAppearance = false;
            this.ObjetivoTextEdit.Size = new System.Drawing.Size(153, 42);
            this.ObjetivoTextEdit.StyleController = this.NovoPagamentoViewModellayoutControl1ConvertedLayout;
            this.ObjetivoTextEdit.TabIndex = 19;
            // 
            // MetaFaturamentoIdTextEdit
            // 
            this.MetaFaturamentoIdTextEdit.EditValue = 0;
            this.MetaFaturamentoIdTextEdit.Location = new System.Drawing.Point(12, 12);
            this.MetaFaturamentoIdTextEdit.MenuManager = this.barManager1;
            this.MetaFaturamentoIdTextEdit.MinLength = 0;
            this.MetaFaturamentoIdTextEdit.Name = "MetaFaturamentoIdTextEdit";
            this.MetaFaturamentoIdTextEdit.Properties.AdvancedModeOptions.Label = "Id";
            this.MetaFaturamentoIdTextEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MetaFaturamentoIdTextEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.MetaFaturamentoIdTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MetaFaturamentoIdTextEdit.Properties.Appearance.Options.UseFont = true;
            this.MetaFaturamentoIdTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.MetaFaturamentoIdTextEdit.Properties.ReadOnly = true;
            this.MetaFaturamentoIdTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.MetaFaturamentoIdTextEdit.Properties.UseReadOnlyAppearance = false;
            this.MetaFaturamentoIdTextEdit.Size = new System.Drawing.Size(84, 42);
            this.MetaFaturamentoIdTextEdit.StyleController = this.NovoPagamentoViewModellayoutControl1ConvertedLayout;
            this.MetaFaturamentoIdTextEdit.TabIndex = 12;
            // 
            // MetaFaturamentoButtonEdit
            // 
            this.MetaFaturamentoButtonEdit.Location = new System.Drawing.Point(100, 12);
            this.MetaFaturamentoButtonEdit.MenuManager = this.barManager1;
            this.MetaFaturamentoButtonEdit.MinLength = 0;
            this.MetaFaturamentoButtonEdit.Name = "MetaFaturamentoButtonEdit";
            this.MetaFaturamentoButtonEdit.Properties.AdvancedModeOptions.Label = "Meta ";
            this.MetaFaturamentoButtonEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MetaFaturamentoButtonEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.MetaFaturamentoButtonEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MetaFaturamentoButtonEdit.Properties.Appearance.Options.UseFont = true;
            this.MetaFaturamentoButtonEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.MetaFaturamentoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.MetaFaturamentoButtonEdit.Properties.ReadOnly = true;
            this.MetaFaturamentoButtonEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.MetaFaturamentoButtonEdit.Properties.UseReadOnlyAppearance = false;
            this.MetaFaturamentoButtonEdit.Size = new System.Drawing.Size(572, 42);
            this.MetaFaturamentoButtonEdit.StyleController = this.NovoPagamentoViewModellayoutControl1ConvertedLayout;
            this.MetaFaturamentoButtonEdit.TabIndex = 11;
            // 
            // DirecionamentoComboBoxEdit
            // 
            this.DirecionamentoComboBoxEdit.Location = new System.Drawing.Point(833, 12);
            this.DirecionamentoComboBoxEdit.Name = "DirecionamentoComboBoxEdit";
            this.DirecionamentoComboBoxEdit.Properties.AdvancedModeOptions.Label = "Direcionamento";
            this.DirecionamentoComboBoxEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DirecionamentoComboBoxEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.DirecionamentoComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DirecionamentoComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.DirecionamentoComboBoxEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DirecionamentoComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DirecionamentoComboBoxEdit.Properties.Items.AddRange(new object[] {
            "FUNCIONARIO",
            "GERENTE"});
            this.DirecionamentoComboBoxEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.DirecionamentoComboBoxEdit.Size = new System.Drawing.Size(153, 42);
            this.DirecionamentoComboBoxEdit.StyleController = this.NovoPagamentoViewModellayoutControl1ConvertedLayout;
            this.DirecionamentoComboBoxEdit.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.ConfiguracaoRegrasPagamentoControlGroup,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(998, 505);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 46);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(391, 439);
            this.layoutControlGroup3.Text = "Regras de pagamento";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.RegrasPagamentoGridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(367, 394);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ConfiguracaoRegrasPagamentoControlGroup
            // 
            this.ConfiguracaoRegrasPagamentoControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.FilialLabelItem,
            this.PeriodoMensalLabelItem});
            this.ConfiguracaoRegrasPagamentoControlGroup.Location = new System.Drawing.Point(391, 46);
            this.ConfiguracaoRegrasPagamentoControlGroup.Name = "ConfiguracaoRegrasPagamentoControlGroup";
            this.ConfiguracaoRegrasPagamentoControlGroup.Size = new System.Drawing.Size(587, 439);
            this.ConfiguracaoRegrasPagamentoControlGroup.Text = "Configuracao de Regras Pagamento ";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.AgrupamentosRegraPagamentoGridControl;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(563, 377);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // FilialLabelItem
            // 
            this.FilialLabelItem.AllowHotTrack = false;
            this.FilialLabelItem.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.FilialLabelItem.AppearanceItemCaption.Options.UseFont = true;
            this.FilialLabelItem.Location = new System.Drawing.Point(0, 0);
            this.FilialLabelItem.Name = "FilialLabelItem";
            this.FilialLabelItem.Size = new System.Drawing.Size(206, 17);
            this.FilialLabelItem.Text = " ";
            this.FilialLabelItem.TextSize = new System.Drawing.Size(4, 13);
            // 
            // PeriodoMensalLabelItem
            // 
            this.PeriodoMensalLabelItem.AllowHotTrack = false;
            this.PeriodoMensalLabelItem.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.PeriodoMensalLabelItem.AppearanceItemCaption.Options.UseFont = true;
            this.PeriodoMensalLabelItem.Location = new System.Drawing.Point(206, 0);
            this.PeriodoMensalLabelItem.Name = "PeriodoMensalLabelItem";
            this.PeriodoMensalLabelItem.Size = new System.Drawing.Size(357, 17);
            this.PeriodoMensalLabelItem.Text = " ";
            this.PeriodoMensalLabelItem.TextSize = new System.Drawing.Size(4, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.MetaFaturamentoButtonEdit;
            this.layoutControlItem7.Location = new System.Drawing.Point(88, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(576, 46);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.MetaFaturamentoIdTextEdit;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(88, 46);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.DirecionamentoComboBoxEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(821, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(157, 46);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ObjetivoTextEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(664, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(157, 46);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.Add("charttype_pareto", "image://svgimages/chart/charttype_pareto.svg");
            this.svgImageCollection.Add("shopping_store", "image://svgimages/icon builder/shopping_store.svg");
            this.svgImageCollection.Add("adateoccuring", "image://svgimages/spreadsheet/adateoccuring.svg");
            this.svgImageCollection.Add("splitcells", "image://svgimages/reports/splitcells.svg");
            this.svgImageCollection.Add("bo_customer", "image://svgimages/business objects/bo_customer.svg");
            this.svgImageCollection.Add("business_calculator", "image://svgimages/icon builder/business_calculator.svg");
            this.svgImageCollection.Add("business_cash", "image://svgimages/icon builder/business_cash.svg");
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ConfigurarRegraBarButtonItem)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // RegrasPagamentoView
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 505);
            this.Controls.Add(this.NovoPagamentoViewModellayoutControl1ConvertedLayout);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RegrasPagamentoView";
            this.ShowInTaskbar = false;
            this.Text = "Configurações de regras de pagamento";
            ((System.ComponentModel.ISupportInitialize)(this.DetalhamentoRegraPagamentoGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosRegraPagamentoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosRegraPagamentoGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PremiacoesGamificacaoRegraPagamentoGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PremiacoesNivelRegraPagamentoGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegrasPagamentoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegrasPagamentoGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NovoPagamentoViewModellayoutControl1ConvertedLayout)).EndInit();
            this.NovoPagamentoViewModellayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ObjetivoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetaFaturamentoIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetaFaturamentoButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DirecionamentoComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfiguracaoRegrasPagamentoControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoMensalLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl NovoPagamentoViewModellayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Winforms.CustomControls.ComboBoxEditCustom DirecionamentoComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Winforms.CustomControls.TextEditCustom MetaFaturamentoIdTextEdit;
        private Winforms.CustomControls.ButtonEditCustom MetaFaturamentoButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.BarButtonItem ConfigurarRegraBarButtonItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Winforms.CustomControls.TextEditCustom ObjetivoTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl RegrasPagamentoGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView RegrasPagamentoGridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup ConfiguracaoRegrasPagamentoControlGroup;
        private DevExpress.XtraGrid.Columns.GridColumn FilialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MesGridColumn;
        private DevExpress.XtraGrid.GridControl AgrupamentosRegraPagamentoGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AgrupamentosRegraPagamentoGridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Views.Grid.GridView DetalhamentoRegraPagamentoGridView;
        private DevExpress.XtraGrid.Columns.GridColumn AgrupamentoProdutoDetalheGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AgrupamentoProdutoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn GrupoPrincipalDetalheGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SubgrupoDetalheGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CategoriaDetalheGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ProdutoDetalheGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TipoPagamentoDetalheGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DescricaoGamificacaoDetalheGridColumn;
        private DevExpress.XtraLayout.SimpleLabelItem FilialLabelItem;
        private DevExpress.XtraLayout.SimpleLabelItem PeriodoMensalLabelItem;
        private DevExpress.XtraGrid.Columns.GridColumn PeriodoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ValorBonusGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TipoPagamentoGridColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView PremiacoesNivelRegraPagamentoGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView PremiacoesGamificacaoRegraPagamentoGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DescricaoNivelDetalheGridColumn;
    }
}
