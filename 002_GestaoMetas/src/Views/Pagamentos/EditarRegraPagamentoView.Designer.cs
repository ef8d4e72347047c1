namespace GestaoMetas.Views.Pagamentos
{
    partial class EditarRegraPagamentoView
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditarRegraPagamentoView));
            this.PremiacaoGamificacaoFuncionarioGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AplicacaoGamificacaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetalheAgrupamentoProdutoGridControl = new DevExpress.XtraGrid.GridControl();
            this.DetalheAgrupamentoProdutoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AgrupamentoProdutoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrupoProdutoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SubgrupoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CategoriaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProdutoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoPagamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrdemGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PremiacaoNivelGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AplicacaoNivelGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NivelGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NivelGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GamificacaoGridControl = new DevExpress.XtraGrid.GridControl();
            this.GamificacaoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GamificacaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TipoPagamentoComboBoxEdit = new Winforms.CustomControls.ComboBoxEditCustom();
            this.CancelarButton = new DevExpress.XtraEditors.SimpleButton();
            this.ProdutoSearchButtonEdit = new Winforms.CustomControls.SearchButtonEditCustom();
            this.CategoriaSearchButtonEdit = new Winforms.CustomControls.SearchButtonEditCustom();
            this.SubgrupoSearchButtonEdit = new Winforms.CustomControls.SearchButtonEditCustom();
            this.AgrupamentoProdutoSearchButtonEdit = new Winforms.CustomControls.SearchButtonEditCustom();
            this.GrupoPrincipalSearchButtonEdit = new Winforms.CustomControls.SearchButtonEditCustom();
            this.AdicionarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PremiacaoGamificacaoFuncionarioGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetalheAgrupamentoProdutoGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetalheAgrupamentoProdutoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PremiacaoNivelGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NivelGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GamificacaoGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GamificacaoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout)).BeginInit();
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamentoComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // PremiacaoGamificacaoFuncionarioGridView
            // 
            this.PremiacaoGamificacaoFuncionarioGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AplicacaoGamificacaoGridColumn});
            this.PremiacaoGamificacaoFuncionarioGridView.GridControl = this.DetalheAgrupamentoProdutoGridControl;
            this.PremiacaoGamificacaoFuncionarioGridView.Name = "PremiacaoGamificacaoFuncionarioGridView";
            this.PremiacaoGamificacaoFuncionarioGridView.OptionsBehavior.Editable = false;
            this.PremiacaoGamificacaoFuncionarioGridView.OptionsCustomization.AllowGroup = false;
            this.PremiacaoGamificacaoFuncionarioGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.PremiacaoGamificacaoFuncionarioGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.PremiacaoGamificacaoFuncionarioGridView.OptionsView.AllowHtmlDrawGroups = false;
            this.PremiacaoGamificacaoFuncionarioGridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.PremiacaoGamificacaoFuncionarioGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AplicacaoGamificacaoGridColumn
            // 
            this.AplicacaoGamificacaoGridColumn.Caption = "Gamificação";
            this.AplicacaoGamificacaoGridColumn.FieldName = "Gamificacao";
            this.AplicacaoGamificacaoGridColumn.Name = "AplicacaoGamificacaoGridColumn";
            this.AplicacaoGamificacaoGridColumn.OptionsColumn.AllowEdit = false;
            this.AplicacaoGamificacaoGridColumn.Visible = true;
            this.AplicacaoGamificacaoGridColumn.VisibleIndex = 0;
            // 
            // DetalheAgrupamentoProdutoGridControl
            // 
            gridLevelNode1.LevelTemplate = this.PremiacaoGamificacaoFuncionarioGridView;
            gridLevelNode2.LevelTemplate = this.PremiacaoNivelGridView;
            gridLevelNode2.RelationName = "AplicacaoNivelGridView";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            gridLevelNode1.RelationName = "AplicacaoGamificacaoGridView";
            this.DetalheAgrupamentoProdutoGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.DetalheAgrupamentoProdutoGridControl.Location = new System.Drawing.Point(12, 326);
            this.DetalheAgrupamentoProdutoGridControl.MainView = this.DetalheAgrupamentoProdutoGridView;
            this.DetalheAgrupamentoProdutoGridControl.Name = "DetalheAgrupamentoProdutoGridControl";
            this.DetalheAgrupamentoProdutoGridControl.Size = new System.Drawing.Size(974, 374);
            this.DetalheAgrupamentoProdutoGridControl.TabIndex = 9;
            this.DetalheAgrupamentoProdutoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DetalheAgrupamentoProdutoGridView,
            this.PremiacaoNivelGridView,
            this.PremiacaoGamificacaoFuncionarioGridView});
            // 
            // DetalheAgrupamentoProdutoGridView
            // 
            this.DetalheAgrupamentoProdutoGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.DetalheAgrupamentoProdutoGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.DetalheAgrupamentoProdutoGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.DetalheAgrupamentoProdutoGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.DetalheAgrupamentoProdutoGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.DetalheAgrupamentoProdutoGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.DetalheAgrupamentoProdutoGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.DetalheAgrupamentoProdutoGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.DetalheAgrupamentoProdutoGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.DetalheAgrupamentoProdutoGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.DetalheAgrupamentoProdutoGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.DetalheAgrupamentoProdutoGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.DetalheAgrupamentoProdutoGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.DetalheAgrupamentoProdutoGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.DetalheAgrupamentoProdutoGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.DetalheAgrupamentoProdutoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AgrupamentoProdutoGridColumn,
            this.GrupoProdutoGridColumn,
            this.SubgrupoGridColumn,
            this.CategoriaGridColumn,
            this.ProdutoGridColumn,
            this.TipoPagamentoGridColumn,
            this.OrdemGridColumn});
            this.DetalheAgrupamentoProdutoGridView.GridControl = this.DetalheAgrupamentoProdutoGridControl;
            this.DetalheAgrupamentoProdutoGridView.Name = "DetalheAgrupamentoProdutoGridView";
            this.DetalheAgrupamentoProdutoGridView.OptionsBehavior.Editable = false;
            this.DetalheAgrupamentoProdutoGridView.OptionsDetail.ShowDetailTabs = false;
            this.DetalheAgrupamentoProdutoGridView.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.False;
            this.DetalheAgrupamentoProdutoGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.DetalheAgrupamentoProdutoGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.DetalheAgrupamentoProdutoGridView.OptionsView.AllowHtmlDrawGroups = false;
            this.DetalheAgrupamentoProdutoGridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.DetalheAgrupamentoProdutoGridView.OptionsView.ColumnAutoWidth = false;
            this.DetalheAgrupamentoProdutoGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AgrupamentoProdutoGridColumn
            // 
            this.AgrupamentoProdutoGridColumn.Caption = "Agrupamento de produtos";
            this.AgrupamentoProdutoGridColumn.FieldName = "AgrupamentoProduto";
            this.AgrupamentoProdutoGridColumn.Name = "AgrupamentoProdutoGridColumn";
            this.AgrupamentoProdutoGridColumn.Visible = true;
            this.AgrupamentoProdutoGridColumn.VisibleIndex = 0;
            this.AgrupamentoProdutoGridColumn.Width = 128;
            // 
            // GrupoProdutoGridColumn
            // 
            this.GrupoProdutoGridColumn.Caption = "Grupo principal";
            this.GrupoProdutoGridColumn.FieldName = "ProdutoGrupoPrincipal";
            this.GrupoProdutoGridColumn.Name = "GrupoProdutoGridColumn";
            this.GrupoProdutoGridColumn.Visible = true;
            this.GrupoProdutoGridColumn.VisibleIndex = 1;
            this.GrupoProdutoGridColumn.Width = 149;
            // 
            // SubgrupoGridColumn
            // 
            this.SubgrupoGridColumn.Caption = "Subgrupo";
            this.SubgrupoGridColumn.FieldName = "ProdutoSubgrupo";
            this.SubgrupoGridColumn.Name = "SubgrupoGridColumn";
            this.SubgrupoGridColumn.Visible = true;
            this.SubgrupoGridColumn.VisibleIndex = 2;
            this.SubgrupoGridColumn.Width = 152;
            // 
            // CategoriaGridColumn
            // 
            this.CategoriaGridColumn.Caption = "Categoria";
            this.CategoriaGridColumn.FieldName = "ProdutoCategoria";
            this.CategoriaGridColumn.Name = "CategoriaGridColumn";
            this.CategoriaGridColumn.Visible = true;
            this.CategoriaGridColumn.VisibleIndex = 3;
            this.CategoriaGridColumn.Width = 154;
            // 
            // ProdutoGridColumn
            // 
            this.ProdutoGridColumn.Caption = "Produto";
            this.ProdutoGridColumn.FieldName = "Produto";
            this.ProdutoGridColumn.Name = "ProdutoGridColumn";
            this.ProdutoGridColumn.Visible = true;
            this.ProdutoGridColumn.VisibleIndex = 4;
            this.ProdutoGridColumn.Width = 233;
            // 
            // TipoPagamentoGridColumn
            // 
            this.TipoPagamentoGridColumn.Caption = "T. pagamento";
            this.TipoPagamentoGridColumn.FieldName = "TipoPagamento";
            this.TipoPagamentoGridColumn.Name = "TipoPagamentoGridColumn";
            this.TipoPagamentoGridColumn.Visible = true;
            this.TipoPagamentoGridColumn.VisibleIndex = 5;
            this.TipoPagamentoGridColumn.Width = 121;
            // 
            // OrdemGridColumn
            // 
            this.OrdemGridColumn.Caption = "gridColumn1";
            this.OrdemGridColumn.FieldName = "Ordem";
            this.OrdemGridColumn.Name = "OrdemGridColumn";
            // 
            // PremiacaoNivelGridView
            // 
            this.PremiacaoNivelGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AplicacaoNivelGridColumn});
            this.PremiacaoNivelGridView.GridControl = this.DetalheAgrupamentoProdutoGridControl;
            this.PremiacaoNivelGridView.Name = "PremiacaoNivelGridView";
            this.PremiacaoNivelGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AplicacaoNivelGridColumn
            // 
            this.AplicacaoNivelGridColumn.Caption = "Nivel";
            this.AplicacaoNivelGridColumn.FieldName = "NivelFuncionario";
            this.AplicacaoNivelGridColumn.Name = "AplicacaoNivelGridColumn";
            this.AplicacaoNivelGridColumn.OptionsColumn.AllowEdit = false;
            this.AplicacaoNivelGridColumn.Visible = true;
            this.AplicacaoNivelGridColumn.VisibleIndex = 0;
            // 
            // NivelGridView
            // 
            this.NivelGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NivelGridColumn});
            this.NivelGridView.GridControl = this.GamificacaoGridControl;
            this.NivelGridView.Name = "NivelGridView";
            this.NivelGridView.OptionsView.ShowGroupPanel = false;
            // 
            // NivelGridColumn
            // 
            this.NivelGridColumn.Caption = "Nivel";
            this.NivelGridColumn.FieldName = "NivelFuncionario";
            this.NivelGridColumn.Name = "NivelGridColumn";
            this.NivelGridColumn.OptionsColumn.AllowEdit = false;
            this.NivelGridColumn.Visible = true;
            this.NivelGridColumn.VisibleIndex = 0;
            // 
            // GamificacaoGridControl
            // 
            gridLevelNode3.LevelTemplate = this.NivelGridView;
            gridLevelNode3.RelationName = "Nivel";
            this.GamificacaoGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.GamificacaoGridControl.Location = new System.Drawing.Point(396, 45);
            this.GamificacaoGridControl.MainView = this.GamificacaoGridView;
            this.GamificacaoGridControl.Name = "GamificacaoGridControl";
            this.GamificacaoGridControl.Size = new System.Drawing.Size(578, 219);
            this.GamificacaoGridControl.TabIndex = 5;
            this.GamificacaoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GamificacaoGridView,
            this.NivelGridView});
            // 
            // GamificacaoGridView
            // 
            this.GamificacaoGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(150)))));
            this.GamificacaoGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.GamificacaoGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.GamificacaoGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.GamificacaoGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(155)))), ((int)(((byte)(220)))));
            this.GamificacaoGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(155)))), ((int)(((byte)(220)))));
            this.GamificacaoGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.GamificacaoGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GamificacaoGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GamificacaoGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(155)))), ((int)(((byte)(220)))));
            this.GamificacaoGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(155)))), ((int)(((byte)(220)))));
            this.GamificacaoGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.GamificacaoGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.GamificacaoGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.GamificacaoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GamificacaoGridColumn});
            this.GamificacaoGridView.GridControl = this.GamificacaoGridControl;
            this.GamificacaoGridView.Name = "GamificacaoGridView";
            this.GamificacaoGridView.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.GamificacaoGridView.OptionsDetail.ShowDetailTabs = false;
            this.GamificacaoGridView.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
            this.GamificacaoGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
            this.GamificacaoGridView.OptionsView.ShowGroupPanel = false;
            // 
            // GamificacaoGridColumn
            // 
            this.GamificacaoGridColumn.Caption = "Gamificação";
            this.GamificacaoGridColumn.FieldName = "Gamificacao";
            this.GamificacaoGridColumn.Name = "GamificacaoGridColumn";
            this.GamificacaoGridColumn.OptionsColumn.AllowEdit = false;
            this.GamificacaoGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.GamificacaoGridColumn.Visible = true;
            this.GamificacaoGridColumn.VisibleIndex = 0;
            this.GamificacaoGridColumn.Width = 208;
            // 
            // SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout
            // 
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.TipoPagamentoComboBoxEdit);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.GamificacaoGridControl);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.CancelarButton);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.ProdutoSearchButtonEdit);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.CategoriaSearchButtonEdit);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.SubgrupoSearchButtonEdit);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.AgrupamentoProdutoSearchButtonEdit);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.GrupoPrincipalSearchButtonEdit);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.DetalheAgrupamentoProdutoGridControl);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.AdicionarSimpleButton);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Name = "SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout";
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(327, 424, 650, 400);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(998, 712);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.TabIndex = 19;
            // 
            // TipoPagamentoComboBoxEdit
            // 
            this.TipoPagamentoComboBoxEdit.Location = new System.Drawing.Point(396, 268);
            this.TipoPagamentoComboBoxEdit.Name = "TipoPagamentoComboBoxEdit";
            this.TipoPagamentoComboBoxEdit.Properties.AdvancedModeOptions.Label = "Tipo de pagamento";
            this.TipoPagamentoComboBoxEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipoPagamentoComboBoxEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.TipoPagamentoComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipoPagamentoComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.TipoPagamentoComboBoxEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TipoPagamentoComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TipoPagamentoComboBoxEdit.Properties.Items.AddRange(new object[] {
            "PERCENTUAL",
            "VALORFIXO"});
            this.TipoPagamentoComboBoxEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.TipoPagamentoComboBoxEdit.Size = new System.Drawing.Size(249, 42);
            this.TipoPagamentoComboBoxEdit.StyleController = this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout;
            this.TipoPagamentoComboBoxEdit.TabIndex = 6;
            // 
            // CancelarButton
            // 
            this.CancelarButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("CancelarButton.ImageOptions.SvgImage")));
            this.CancelarButton.Location = new System.Drawing.Point(828, 268);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(146, 42);
            this.CancelarButton.StyleController = this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout;
            this.CancelarButton.TabIndex = 8;
            this.CancelarButton.Text = "Cancelar";
            // 
            // ProdutoSearchButtonEdit
            // 
            this.ProdutoSearchButtonEdit.Appearance.BorderColor = System.Drawing.Color.Red;
            this.ProdutoSearchButtonEdit.Appearance.Options.UseBorderColor = true;
            this.ProdutoSearchButtonEdit.CanClear = true;
            this.ProdutoSearchButtonEdit.Id = 0;
            this.ProdutoSearchButtonEdit.Label = "Produto";
            this.ProdutoSearchButtonEdit.Location = new System.Drawing.Point(24, 225);
            this.ProdutoSearchButtonEdit.Name = "ProdutoSearchButtonEdit";
            this.ProdutoSearchButtonEdit.ShowId = false;
            this.ProdutoSearchButtonEdit.Size = new System.Drawing.Size(344, 41);
            this.ProdutoSearchButtonEdit.TabIndex = 4;
            this.ProdutoSearchButtonEdit.Value = "";
            // 
            // CategoriaSearchButtonEdit
            // 
            this.CategoriaSearchButtonEdit.Appearance.BorderColor = System.Drawing.Color.Red;
            this.CategoriaSearchButtonEdit.Appearance.Options.UseBorderColor = true;
            this.CategoriaSearchButtonEdit.CanClear = true;
            this.CategoriaSearchButtonEdit.Id = 0;
            this.CategoriaSearchButtonEdit.Label = "Categoria";
            this.CategoriaSearchButtonEdit.Location = new System.Drawing.Point(24, 180);
            this.CategoriaSearchButtonEdit.Name = "CategoriaSearchButtonEdit";
            this.CategoriaSearchButtonEdit.ShowId = false;
            this.CategoriaSearchButtonEdit.Size = new System.Drawing.Size(344, 41);
            this.CategoriaSearchButtonEdit.TabIndex = 3;
            this.CategoriaSearchButtonEdit.Value = "";
            // 
            // SubgrupoSearchButtonEdit
            // 
            this.SubgrupoSearchButtonEdit.Appearance.BorderColor = System.Drawing.Color.Red;
            this.SubgrupoSearchButtonEdit.Appearance.Options.UseBorderColor = true;
            this.SubgrupoSearchButtonEdit.CanClear = true;
            this.SubgrupoSearchButtonEdit.Id = 0;
            this.SubgrupoSearchButtonEdit.Label = "Subgrupo";
            this.SubgrupoSearchButtonEdit.Location = new System.Drawing.Point(24, 135);
            this.SubgrupoSearchButtonEdit.Name = "SubgrupoSearchButtonEdit";
            this.SubgrupoSearchButtonEdit.ShowId = false;
            this.SubgrupoSearchButtonEdit.Size = new System.Drawing.Size(344, 41);
            this.SubgrupoSearchButtonEdit.TabIndex = 2;
            this.SubgrupoSearchButtonEdit.Value = "";
            // 
            // AgrupamentoProdutoSearchButtonEdit
            // 
            this.AgrupamentoProdutoSearchButtonEdit.Appearance.BorderColor = System.Drawing.Color.Red;
            this.AgrupamentoProdutoSearchButtonEdit.Appearance.Options.UseBorderColor = true;
            this.AgrupamentoProdutoSearchButtonEdit.Id = 0;
            this.AgrupamentoProdutoSearchButtonEdit.Label = "Agrupamento de produtos";
            this.AgrupamentoProdutoSearchButtonEdit.Location = new System.Drawing.Point(24, 45);
            this.AgrupamentoProdutoSearchButtonEdit.Name = "AgrupamentoProdutoSearchButtonEdit";
            this.AgrupamentoProdutoSearchButtonEdit.ReadOnly = true;
            this.AgrupamentoProdutoSearchButtonEdit.ShowId = false;
            this.AgrupamentoProdutoSearchButtonEdit.Size = new System.Drawing.Size(344, 41);
            this.AgrupamentoProdutoSearchButtonEdit.TabIndex = 0;
            this.AgrupamentoProdutoSearchButtonEdit.Value = "";
            // 
            // GrupoPrincipalSearchButtonEdit
            // 
            this.GrupoPrincipalSearchButtonEdit.Appearance.BorderColor = System.Drawing.Color.Red;
            this.GrupoPrincipalSearchButtonEdit.Appearance.Options.UseBorderColor = true;
            this.GrupoPrincipalSearchButtonEdit.CanClear = true;
            this.GrupoPrincipalSearchButtonEdit.Id = 0;
            this.GrupoPrincipalSearchButtonEdit.Label = "Grupo principal";
            this.GrupoPrincipalSearchButtonEdit.Location = new System.Drawing.Point(24, 90);
            this.GrupoPrincipalSearchButtonEdit.Name = "GrupoPrincipalSearchButtonEdit";
            this.GrupoPrincipalSearchButtonEdit.ShowId = false;
            this.GrupoPrincipalSearchButtonEdit.Size = new System.Drawing.Size(344, 41);
            this.GrupoPrincipalSearchButtonEdit.TabIndex = 1;
            this.GrupoPrincipalSearchButtonEdit.Value = "";
            // 
            // AdicionarSimpleButton
            // 
            this.AdicionarSimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AdicionarSimpleButton.ImageOptions.SvgImage")));
            this.AdicionarSimpleButton.Location = new System.Drawing.Point(649, 268);
            this.AdicionarSimpleButton.Name = "AdicionarSimpleButton";
            this.AdicionarSimpleButton.Size = new System.Drawing.Size(175, 42);
            this.AdicionarSimpleButton.StyleController = this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout;
            this.AdicionarSimpleButton.TabIndex = 7;
            this.AdicionarSimpleButton.Text = "Adicionar";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlGroup4,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(998, 712);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.DetalheAgrupamentoProdutoGridControl;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 314);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(978, 378);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(372, 314);
            this.layoutControlGroup4.Text = "Classicação";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.AgrupamentoProdutoSearchButtonEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(5, 45);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(348, 45);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.GrupoPrincipalSearchButtonEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 45);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(5, 45);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(348, 45);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.SubgrupoSearchButtonEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(5, 45);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(348, 45);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.CategoriaSearchButtonEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(5, 45);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(348, 45);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ProdutoSearchButtonEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(5, 45);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(348, 45);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem13});
            this.layoutControlGroup2.Location = new System.Drawing.Point(372, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(606, 314);
            this.layoutControlGroup2.Text = "Premiação por nível de funcionário";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.GamificacaoGridControl;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(582, 223);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.CancelarButton;
            this.layoutControlItem6.Location = new System.Drawing.Point(432, 223);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(90, 40);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(150, 46);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.TipoPagamentoComboBoxEdit;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 223);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(253, 46);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.AdicionarSimpleButton;
            this.layoutControlItem13.Location = new System.Drawing.Point(253, 223);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(78, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(179, 46);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 230);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(954, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Location = new System.Drawing.Point(579, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(375, 180);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 225);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(348, 44);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EditarRegraPagamentoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 739);
            this.Controls.Add(this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.Name = "EditarRegraPagamentoView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurar regra de pagamento";
            this.Controls.SetChildIndex(this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PremiacaoGamificacaoFuncionarioGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetalheAgrupamentoProdutoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetalheAgrupamentoProdutoGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PremiacaoNivelGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NivelGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GamificacaoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GamificacaoGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout)).EndInit();
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamentoComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl DetalheAgrupamentoProdutoGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DetalheAgrupamentoProdutoGridView;
        private DevExpress.XtraGrid.Columns.GridColumn GrupoProdutoGridColumn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn SubgrupoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CategoriaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ProdutoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TipoPagamentoGridColumn;
        private DevExpress.XtraEditors.SimpleButton AdicionarSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private Winforms.CustomControls.SearchButtonEditCustom AgrupamentoProdutoSearchButtonEdit;
        private Winforms.CustomControls.SearchButtonEditCustom GrupoPrincipalSearchButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Winforms.CustomControls.SearchButtonEditCustom ProdutoSearchButtonEdit;
        private Winforms.CustomControls.SearchButtonEditCustom CategoriaSearchButtonEdit;
        private Winforms.CustomControls.SearchButtonEditCustom SubgrupoSearchButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton CancelarButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn OrdemGridColumn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.GridControl GamificacaoGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GamificacaoGridView;
        private DevExpress.XtraGrid.Columns.GridColumn GamificacaoGridColumn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Winforms.CustomControls.ComboBoxEditCustom TipoPagamentoComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraGrid.Columns.GridColumn AgrupamentoProdutoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AplicacaoGamificacaoGridColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView PremiacaoGamificacaoFuncionarioGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView NivelGridView;
        private DevExpress.XtraGrid.Columns.GridColumn NivelGridColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView PremiacaoNivelGridView;
        private DevExpress.XtraGrid.Columns.GridColumn AplicacaoNivelGridColumn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
