namespace GestaoMetas.Views.Metas.Faturamento
{
    public partial class NovaMetaFaturamentoView 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NovaMetaFaturamentoView));
            this.MesDataTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.MesTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.InicioTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TerminoTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.IdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.CancelarBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.SalvarBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.AdicionarItensBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.MesDataTreeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.MesTreeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.InicioTreeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TerminoTreeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ValorTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.LimparPeriodoButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnoNumericTextEdit = new Winforms.CustomControls.NumericTextEditCustom();
            this.DescricaoTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.PeriodosTreeList = new DevExpress.XtraTreeList.TreeList();
            this.MesDataTreeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.MesTreeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.InicioTreeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TerminoTreeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.AgrupamentosGridControl = new DevExpress.XtraGrid.GridControl();
            this.AgrupamentosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AgrupamentoIdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AgrupamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FiliaisGridControl = new DevExpress.XtraGrid.GridControl();
            this.FiliaisGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FilialIdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazaoSocialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FantasiaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdicionarPeriodoButton = new DevExpress.XtraEditors.SimpleButton();
            this.DividirMesButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.MesDataTreeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.MesTreeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.InicioTreeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TerminoTreeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnoNumericTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescricaoTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodosTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MesDataTreeListColumn
            // 
            this.MesDataTreeListColumn.Caption = "Id";
            this.MesDataTreeListColumn.FieldName = "MesData";
            this.MesDataTreeListColumn.Name = "MesDataTreeListColumn";
            // 
            // MesTreeListColumn
            // 
            this.MesTreeListColumn.Caption = "Mês";
            this.MesTreeListColumn.FieldName = "Mes";
            this.MesTreeListColumn.Name = "MesTreeListColumn";
            this.MesTreeListColumn.OptionsColumn.AllowEdit = false;
            this.MesTreeListColumn.OptionsColumn.ReadOnly = true;
            this.MesTreeListColumn.Visible = true;
            this.MesTreeListColumn.VisibleIndex = 0;
            this.MesTreeListColumn.Width = 78;
            // 
            // InicioTreeListColumn
            // 
            this.InicioTreeListColumn.Caption = "Início";
            this.InicioTreeListColumn.FieldName = "Inicio";
            this.InicioTreeListColumn.Name = "InicioTreeListColumn";
            this.InicioTreeListColumn.OptionsColumn.AllowEdit = false;
            this.InicioTreeListColumn.OptionsColumn.ReadOnly = true;
            this.InicioTreeListColumn.Visible = true;
            this.InicioTreeListColumn.VisibleIndex = 1;
            this.InicioTreeListColumn.Width = 107;
            // 
            // TerminoTreeListColumn
            // 
            this.TerminoTreeListColumn.Caption = "Término";
            this.TerminoTreeListColumn.FieldName = "Termino";
            this.TerminoTreeListColumn.Name = "TerminoTreeListColumn";
            this.TerminoTreeListColumn.OptionsColumn.AllowEdit = false;
            this.TerminoTreeListColumn.OptionsColumn.ReadOnly = true;
            this.TerminoTreeListColumn.Visible = true;
            this.TerminoTreeListColumn.VisibleIndex = 2;
            this.TerminoTreeListColumn.Width = 81;
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.Add("adateoccuring", "image://svgimages/spreadsheet/adateoccuring.svg");
            this.svgImageCollection.Add("splitcells", "image://svgimages/reports/splitcells.svg");
            // 
            // IdGridColumn
            // 
            this.IdGridColumn.Caption = "ID";
            this.IdGridColumn.FieldName = "Id";
            this.IdGridColumn.Name = "IdGridColumn";
            this.IdGridColumn.OptionsColumn.AllowEdit = false;
            this.IdGridColumn.Visible = true;
            this.IdGridColumn.VisibleIndex = 1;
            this.IdGridColumn.Width = 95;
            // 
            // FuncionarioGridColumn
            // 
            this.FuncionarioGridColumn.Caption = "Funcionário";
            this.FuncionarioGridColumn.FieldName = "Nome";
            this.FuncionarioGridColumn.Name = "FuncionarioGridColumn";
            this.FuncionarioGridColumn.OptionsColumn.AllowEdit = false;
            this.FuncionarioGridColumn.Visible = true;
            this.FuncionarioGridColumn.VisibleIndex = 2;
            this.FuncionarioGridColumn.Width = 309;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DrawBorder = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.MinHeight = 35;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = null;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(978, 90);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.CancelarBarButton,
            this.SalvarBarButton,
            this.AdicionarItensBarButton});
            this.barManager1.MaxItemId = 5;
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Status bar";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.CancelarBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.SalvarBarButton)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MinHeight = 35;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Status bar";
            // 
            // CancelarBarButton
            // 
            this.CancelarBarButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.CancelarBarButton.Caption = "Cancelar";
            this.CancelarBarButton.Id = 0;
            this.CancelarBarButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CancelarBarButton.ImageOptions.Image")));
            this.CancelarBarButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("CancelarBarButton.ImageOptions.LargeImage")));
            this.CancelarBarButton.ImageOptions.SvgImageSize = new System.Drawing.Size(64, 64);
            this.CancelarBarButton.ImageToTextAlignment = DevExpress.XtraBars.BarItemImageToTextAlignment.Left;
            this.CancelarBarButton.Name = "CancelarBarButton";
            this.CancelarBarButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // SalvarBarButton
            // 
            this.SalvarBarButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.SalvarBarButton.Caption = "Salvar";
            this.SalvarBarButton.Id = 2;
            this.SalvarBarButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SalvarBarButton.ImageOptions.SvgImage")));
            this.SalvarBarButton.ImageToTextAlignment = DevExpress.XtraBars.BarItemImageToTextAlignment.Left;
            this.SalvarBarButton.Name = "SalvarBarButton";
            this.SalvarBarButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 532);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(998, 36);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 532);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(998, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 532);
            // 
            // AdicionarItensBarButton
            // 
            this.AdicionarItensBarButton.Caption = "Adicionar itens";
            this.AdicionarItensBarButton.Id = 3;
            this.AdicionarItensBarButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("AdicionarItensBarButton.ImageOptions.Image")));
            this.AdicionarItensBarButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("AdicionarItensBarButton.ImageOptions.LargeImage")));
            this.AdicionarItensBarButton.Name = "AdicionarItensBarButton";
            this.AdicionarItensBarButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // MesDataTreeListColumn12
            // 
            this.MesDataTreeListColumn12.Caption = "Id";
            this.MesDataTreeListColumn12.FieldName = "MesData";
            this.MesDataTreeListColumn12.Name = "MesDataTreeListColumn12";
            this.MesDataTreeListColumn12.OptionsColumn.AllowEdit = false;
            // 
            // MesTreeListColumn12
            // 
            this.MesTreeListColumn12.Caption = "Mês";
            this.MesTreeListColumn12.FieldName = "Mes";
            this.MesTreeListColumn12.Name = "MesTreeListColumn12";
            this.MesTreeListColumn12.OptionsColumn.AllowEdit = false;
            this.MesTreeListColumn12.OptionsColumn.ReadOnly = true;
            this.MesTreeListColumn12.Visible = true;
            this.MesTreeListColumn12.VisibleIndex = 0;
            this.MesTreeListColumn12.Width = 87;
            // 
            // InicioTreeListColumn12
            // 
            this.InicioTreeListColumn12.Caption = "Início";
            this.InicioTreeListColumn12.FieldName = "Inicio";
            this.InicioTreeListColumn12.Name = "InicioTreeListColumn12";
            this.InicioTreeListColumn12.OptionsColumn.AllowEdit = false;
            this.InicioTreeListColumn12.OptionsColumn.ReadOnly = true;
            this.InicioTreeListColumn12.Visible = true;
            this.InicioTreeListColumn12.VisibleIndex = 1;
            this.InicioTreeListColumn12.Width = 97;
            // 
            // TerminoTreeListColumn12
            // 
            this.TerminoTreeListColumn12.Caption = "Término";
            this.TerminoTreeListColumn12.FieldName = "Termino";
            this.TerminoTreeListColumn12.Name = "TerminoTreeListColumn12";
            this.TerminoTreeListColumn12.OptionsColumn.AllowEdit = false;
            this.TerminoTreeListColumn12.OptionsColumn.ReadOnly = true;
            this.TerminoTreeListColumn12.Visible = true;
            this.TerminoTreeListColumn12.VisibleIndex = 2;
            this.TerminoTreeListColumn12.Width = 100;
            // 
            // ValorTreeListColumn
            // 
            this.ValorTreeListColumn.Caption = "Valor R$";
            this.ValorTreeListColumn.FieldName = "Valor";
            this.ValorTreeListColumn.Format.FormatString = "n";
            this.ValorTreeListColumn.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ValorTreeListColumn.Name = "ValorTreeListColumn";
            this.ValorTreeListColumn.OptionsColumn.AllowEdit = false;
            this.ValorTreeListColumn.Visible = true;
            this.ValorTreeListColumn.VisibleIndex = 3;
            this.ValorTreeListColumn.Width = 92;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "Cancelar";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(64, 64);
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.LimparPeriodoButton);
            this.layoutControl4.Controls.Add(this.AnoNumericTextEdit);
            this.layoutControl4.Controls.Add(this.DescricaoTextEditCustom);
            this.layoutControl4.Controls.Add(this.PeriodosTreeList);
            this.layoutControl4.Controls.Add(this.AgrupamentosGridControl);
            this.layoutControl4.Controls.Add(this.FiliaisGridControl);
            this.layoutControl4.Controls.Add(this.AdicionarPeriodoButton);
            this.layoutControl4.Controls.Add(this.DividirMesButton);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup1;
            this.layoutControl4.Size = new System.Drawing.Size(998, 532);
            this.layoutControl4.TabIndex = 15;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // LimparPeriodoButton
            // 
            this.LimparPeriodoButton.Location = new System.Drawing.Point(294, 491);
            this.LimparPeriodoButton.Name = "LimparPeriodoButton";
            this.LimparPeriodoButton.Size = new System.Drawing.Size(145, 22);
            this.LimparPeriodoButton.StyleController = this.layoutControl4;
            this.LimparPeriodoButton.TabIndex = 20;
            this.LimparPeriodoButton.Text = "Limpar Periodos";
            // 
            // AnoNumericTextEdit
            // 
            this.AnoNumericTextEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AnoNumericTextEdit.Location = new System.Drawing.Point(7, 7);
            this.AnoNumericTextEdit.MenuManager = this.barManager1;
            this.AnoNumericTextEdit.Name = "AnoNumericTextEdit";
            this.AnoNumericTextEdit.Properties.AdvancedModeOptions.Label = "Ano";
            this.AnoNumericTextEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnoNumericTextEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.AnoNumericTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnoNumericTextEdit.Properties.Appearance.Options.UseFont = true;
            this.AnoNumericTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.AnoNumericTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AnoNumericTextEdit.Properties.MaskSettings.Set("mask", "d");
            this.AnoNumericTextEdit.Properties.MaskSettings.Set("valueAfterDelete", DevExpress.Data.Mask.NumericMaskManager.ValueAfterDelete.ZeroThenNull);
            this.AnoNumericTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.AnoNumericTextEdit.Size = new System.Drawing.Size(145, 42);
            this.AnoNumericTextEdit.StyleController = this.layoutControl4;
            this.AnoNumericTextEdit.TabIndex = 18;
            // 
            // DescricaoTextEditCustom
            // 
            this.DescricaoTextEditCustom.Location = new System.Drawing.Point(156, 7);
            this.DescricaoTextEditCustom.MenuManager = this.barManager1;
            this.DescricaoTextEditCustom.MinLength = 3;
            this.DescricaoTextEditCustom.Name = "DescricaoTextEditCustom";
            this.DescricaoTextEditCustom.Properties.AdvancedModeOptions.Label = "Descrição";
            this.DescricaoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescricaoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.DescricaoTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescricaoTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.DescricaoTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DescricaoTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.DescricaoTextEditCustom.Size = new System.Drawing.Size(835, 42);
            this.DescricaoTextEditCustom.StyleController = this.layoutControl4;
            this.DescricaoTextEditCustom.TabIndex = 17;
            // 
            // PeriodosTreeList
            // 
            this.PeriodosTreeList.ChildListFieldName = "Periodos";
            this.PeriodosTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.MesDataTreeListColumn1,
            this.MesTreeListColumn1,
            this.InicioTreeListColumn1,
            this.TerminoTreeListColumn1});
            this.PeriodosTreeList.Location = new System.Drawing.Point(19, 86);
            this.PeriodosTreeList.Name = "PeriodosTreeList";
            this.PeriodosTreeList.OptionsBehavior.Editable = false;
            this.PeriodosTreeList.Size = new System.Drawing.Size(420, 401);
            this.PeriodosTreeList.TabIndex = 15;
            // 
            // MesDataTreeListColumn1
            // 
            this.MesDataTreeListColumn1.Caption = "Id";
            this.MesDataTreeListColumn1.FieldName = "MesData";
            this.MesDataTreeListColumn1.Name = "MesDataTreeListColumn1";
            this.MesDataTreeListColumn1.OptionsColumn.AllowSort = false;
            this.MesDataTreeListColumn1.OptionsFilter.AllowAutoFilter = false;
            this.MesDataTreeListColumn1.OptionsFilter.AllowFilter = false;
            this.MesDataTreeListColumn1.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            // 
            // MesTreeListColumn1
            // 
            this.MesTreeListColumn1.Caption = "Mês";
            this.MesTreeListColumn1.FieldName = "MesDescricao";
            this.MesTreeListColumn1.Name = "MesTreeListColumn1";
            this.MesTreeListColumn1.OptionsColumn.AllowEdit = false;
            this.MesTreeListColumn1.OptionsColumn.AllowSort = false;
            this.MesTreeListColumn1.OptionsColumn.ReadOnly = true;
            this.MesTreeListColumn1.OptionsFilter.AllowAutoFilter = false;
            this.MesTreeListColumn1.OptionsFilter.AllowFilter = false;
            this.MesTreeListColumn1.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.MesTreeListColumn1.Visible = true;
            this.MesTreeListColumn1.VisibleIndex = 0;
            this.MesTreeListColumn1.Width = 112;
            // 
            // InicioTreeListColumn1
            // 
            this.InicioTreeListColumn1.Caption = "Início";
            this.InicioTreeListColumn1.FieldName = "Inicio";
            this.InicioTreeListColumn1.Name = "InicioTreeListColumn1";
            this.InicioTreeListColumn1.OptionsColumn.AllowEdit = false;
            this.InicioTreeListColumn1.OptionsColumn.AllowSort = false;
            this.InicioTreeListColumn1.OptionsColumn.ReadOnly = true;
            this.InicioTreeListColumn1.OptionsFilter.AllowAutoFilter = false;
            this.InicioTreeListColumn1.OptionsFilter.AllowFilter = false;
            this.InicioTreeListColumn1.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.InicioTreeListColumn1.Visible = true;
            this.InicioTreeListColumn1.VisibleIndex = 1;
            this.InicioTreeListColumn1.Width = 109;
            // 
            // TerminoTreeListColumn1
            // 
            this.TerminoTreeListColumn1.Caption = "Término";
            this.TerminoTreeListColumn1.FieldName = "Termino";
            this.TerminoTreeListColumn1.Name = "TerminoTreeListColumn1";
            this.TerminoTreeListColumn1.OptionsColumn.AllowEdit = false;
            this.TerminoTreeListColumn1.OptionsColumn.AllowSort = false;
            this.TerminoTreeListColumn1.OptionsColumn.ReadOnly = true;
            this.TerminoTreeListColumn1.OptionsFilter.AllowAutoFilter = false;
            this.TerminoTreeListColumn1.OptionsFilter.AllowFilter = false;
            this.TerminoTreeListColumn1.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.TerminoTreeListColumn1.Visible = true;
            this.TerminoTreeListColumn1.VisibleIndex = 2;
            this.TerminoTreeListColumn1.Width = 83;
            // 
            // AgrupamentosGridControl
            // 
            this.AgrupamentosGridControl.Location = new System.Drawing.Point(467, 303);
            this.AgrupamentosGridControl.MainView = this.AgrupamentosGridView;
            this.AgrupamentosGridControl.Name = "AgrupamentosGridControl";
            this.AgrupamentosGridControl.Size = new System.Drawing.Size(512, 210);
            this.AgrupamentosGridControl.TabIndex = 14;
            this.AgrupamentosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AgrupamentosGridView});
            // 
            // AgrupamentosGridView
            // 
            this.AgrupamentosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AgrupamentoIdGridColumn,
            this.AgrupamentoGridColumn});
            this.AgrupamentosGridView.GridControl = this.AgrupamentosGridControl;
            this.AgrupamentosGridView.Name = "AgrupamentosGridView";
            this.AgrupamentosGridView.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            this.AgrupamentosGridView.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            this.AgrupamentosGridView.OptionsSelection.MultiSelect = true;
            this.AgrupamentosGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.AgrupamentosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AgrupamentoIdGridColumn
            // 
            this.AgrupamentoIdGridColumn.Caption = "Id";
            this.AgrupamentoIdGridColumn.FieldName = "Registro.Id";
            this.AgrupamentoIdGridColumn.Name = "AgrupamentoIdGridColumn";
            this.AgrupamentoIdGridColumn.OptionsColumn.AllowEdit = false;
            this.AgrupamentoIdGridColumn.Visible = true;
            this.AgrupamentoIdGridColumn.VisibleIndex = 1;
            this.AgrupamentoIdGridColumn.Width = 40;
            // 
            // AgrupamentoGridColumn
            // 
            this.AgrupamentoGridColumn.Caption = "Agrupamento";
            this.AgrupamentoGridColumn.FieldName = "Registro.Descricao";
            this.AgrupamentoGridColumn.Name = "AgrupamentoGridColumn";
            this.AgrupamentoGridColumn.OptionsColumn.AllowEdit = false;
            this.AgrupamentoGridColumn.Visible = true;
            this.AgrupamentoGridColumn.VisibleIndex = 2;
            this.AgrupamentoGridColumn.Width = 432;
            // 
            // FiliaisGridControl
            // 
            this.FiliaisGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.FiliaisGridControl.Location = new System.Drawing.Point(467, 86);
            this.FiliaisGridControl.MainView = this.FiliaisGridView;
            this.FiliaisGridControl.Name = "FiliaisGridControl";
            this.FiliaisGridControl.Size = new System.Drawing.Size(512, 168);
            this.FiliaisGridControl.TabIndex = 13;
            this.FiliaisGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.FiliaisGridView});
            // 
            // FiliaisGridView
            // 
            this.FiliaisGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FilialIdGridColumn,
            this.RazaoSocialGridColumn,
            this.FantasiaGridColumn});
            this.FiliaisGridView.GridControl = this.FiliaisGridControl;
            this.FiliaisGridView.Name = "FiliaisGridView";
            this.FiliaisGridView.OptionsDetail.EnableMasterViewMode = false;
            this.FiliaisGridView.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.False;
            this.FiliaisGridView.OptionsDetail.SmartDetailExpand = false;
            this.FiliaisGridView.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            this.FiliaisGridView.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            this.FiliaisGridView.OptionsSelection.MultiSelect = true;
            this.FiliaisGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.FiliaisGridView.OptionsView.ShowGroupPanel = false;
            // 
            // FilialIdGridColumn
            // 
            this.FilialIdGridColumn.Caption = "Id";
            this.FilialIdGridColumn.FieldName = "Registro.Id";
            this.FilialIdGridColumn.Name = "FilialIdGridColumn";
            this.FilialIdGridColumn.OptionsColumn.AllowEdit = false;
            this.FilialIdGridColumn.Visible = true;
            this.FilialIdGridColumn.VisibleIndex = 1;
            this.FilialIdGridColumn.Width = 72;
            // 
            // RazaoSocialGridColumn
            // 
            this.RazaoSocialGridColumn.Caption = "Razão social";
            this.RazaoSocialGridColumn.FieldName = "Registro.NomeRazao";
            this.RazaoSocialGridColumn.Name = "RazaoSocialGridColumn";
            this.RazaoSocialGridColumn.OptionsColumn.AllowEdit = false;
            this.RazaoSocialGridColumn.Visible = true;
            this.RazaoSocialGridColumn.VisibleIndex = 2;
            this.RazaoSocialGridColumn.Width = 400;
            // 
            // FantasiaGridColumn
            // 
            this.FantasiaGridColumn.Caption = "Fantasia";
            this.FantasiaGridColumn.FieldName = "Registro.NomeFantasia";
            this.FantasiaGridColumn.Name = "FantasiaGridColumn";
            this.FantasiaGridColumn.OptionsColumn.AllowEdit = false;
            this.FantasiaGridColumn.Visible = true;
            this.FantasiaGridColumn.VisibleIndex = 3;
            this.FantasiaGridColumn.Width = 392;
            // 
            // AdicionarPeriodoButton
            // 
            this.AdicionarPeriodoButton.Location = new System.Drawing.Point(160, 491);
            this.AdicionarPeriodoButton.Name = "AdicionarPeriodoButton";
            this.AdicionarPeriodoButton.Size = new System.Drawing.Size(130, 22);
            this.AdicionarPeriodoButton.StyleController = this.layoutControl4;
            this.AdicionarPeriodoButton.TabIndex = 16;
            this.AdicionarPeriodoButton.Text = "Adicionar período(s)";
            // 
            // DividirMesButton
            // 
            this.DividirMesButton.Location = new System.Drawing.Point(19, 491);
            this.DividirMesButton.Name = "DividirMesButton";
            this.DividirMesButton.Size = new System.Drawing.Size(137, 22);
            this.DividirMesButton.StyleController = this.layoutControl4;
            this.DividirMesButton.TabIndex = 19;
            this.DividirMesButton.Text = "Dividir mês";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlItem3,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(998, 532);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(448, 46);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(540, 217);
            this.layoutControlGroup2.Text = "Filiais";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.FiliaisGridControl;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(516, 172);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.layoutControlGroup3.Location = new System.Drawing.Point(448, 263);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(540, 259);
            this.layoutControlGroup3.Text = "Agrupamentos de produtos";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.AgrupamentosGridControl;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(516, 214);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 46);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(448, 476);
            this.layoutControlGroup4.Text = "Períodos";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.PeriodosTreeList;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(424, 405);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.AdicionarPeriodoButton;
            this.layoutControlItem1.Location = new System.Drawing.Point(141, 405);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(134, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.DividirMesButton;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 405);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(141, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.LimparPeriodoButton;
            this.layoutControlItem5.Location = new System.Drawing.Point(275, 405);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(149, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.DescricaoTextEditCustom;
            this.layoutControlItem3.Location = new System.Drawing.Point(149, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(839, 46);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.AnoNumericTextEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(149, 46);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // MesDataTreeListColumn11
            // 
            this.MesDataTreeListColumn11.Caption = "Id";
            this.MesDataTreeListColumn11.FieldName = "MesData";
            this.MesDataTreeListColumn11.Name = "MesDataTreeListColumn11";
            // 
            // MesTreeListColumn11
            // 
            this.MesTreeListColumn11.Caption = "Mês";
            this.MesTreeListColumn11.FieldName = "Mes";
            this.MesTreeListColumn11.Name = "MesTreeListColumn11";
            this.MesTreeListColumn11.OptionsColumn.AllowEdit = false;
            this.MesTreeListColumn11.OptionsColumn.ReadOnly = true;
            this.MesTreeListColumn11.Visible = true;
            this.MesTreeListColumn11.VisibleIndex = 0;
            this.MesTreeListColumn11.Width = 78;
            // 
            // InicioTreeListColumn11
            // 
            this.InicioTreeListColumn11.Caption = "Início";
            this.InicioTreeListColumn11.FieldName = "Inicio";
            this.InicioTreeListColumn11.Name = "InicioTreeListColumn11";
            this.InicioTreeListColumn11.OptionsColumn.AllowEdit = false;
            this.InicioTreeListColumn11.OptionsColumn.ReadOnly = true;
            this.InicioTreeListColumn11.Visible = true;
            this.InicioTreeListColumn11.VisibleIndex = 1;
            this.InicioTreeListColumn11.Width = 107;
            // 
            // TerminoTreeListColumn11
            // 
            this.TerminoTreeListColumn11.Caption = "Término";
            this.TerminoTreeListColumn11.FieldName = "Termino";
            this.TerminoTreeListColumn11.Name = "TerminoTreeListColumn11";
            this.TerminoTreeListColumn11.OptionsColumn.AllowEdit = false;
            this.TerminoTreeListColumn11.OptionsColumn.ReadOnly = true;
            this.TerminoTreeListColumn11.Visible = true;
            this.TerminoTreeListColumn11.VisibleIndex = 2;
            this.TerminoTreeListColumn11.Width = 81;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.layoutControl4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(998, 532);
            this.panel1.TabIndex = 20;
            // 
            // NovaMetaFaturamentoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 568);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NovaMetaFaturamentoView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nova Meta ";
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AnoNumericTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescricaoTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodosTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn IdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioGridColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn MesTreeListColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn InicioTreeListColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn TerminoTreeListColumn;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraTreeList.Columns.TreeListColumn MesDataTreeListColumn;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem CancelarBarButton;
        private DevExpress.XtraBars.BarButtonItem SalvarBarButton;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem AdicionarItensBarButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn MesDataTreeListColumn11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn MesTreeListColumn11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn InicioTreeListColumn11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn TerminoTreeListColumn11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn MesDataTreeListColumn12;
        private DevExpress.XtraTreeList.Columns.TreeListColumn MesTreeListColumn12;
        private DevExpress.XtraTreeList.Columns.TreeListColumn InicioTreeListColumn12;
        private DevExpress.XtraTreeList.Columns.TreeListColumn TerminoTreeListColumn12;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ValorTreeListColumn;
        private DevExpress.XtraTreeList.TreeList PeriodosTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn MesDataTreeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn MesTreeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn InicioTreeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn TerminoTreeListColumn1;
        private DevExpress.XtraGrid.GridControl AgrupamentosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AgrupamentosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn AgrupamentoIdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AgrupamentoGridColumn;
        private DevExpress.XtraGrid.GridControl FiliaisGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FiliaisGridView;
        private DevExpress.XtraGrid.Columns.GridColumn FilialIdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RazaoSocialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FantasiaGridColumn;
        private DevExpress.XtraEditors.SimpleButton AdicionarPeriodoButton;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.Panel panel1;
        private Winforms.CustomControls.TextEditCustom DescricaoTextEditCustom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Winforms.CustomControls.NumericTextEditCustom AnoNumericTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraEditors.SimpleButton DividirMesButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton LimparPeriodoButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
