namespace GestaoMetas.Views.Metas.Faturamento
{
    partial class AlterarPorPeriodoVendasView
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl AlterarPorPeriodoLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Winforms.CustomControls.DateEditCustom InicioDateEdit;
        private Winforms.CustomControls.DateEditCustom TerminoDateEdit;
        private System.Windows.Forms.CheckBox ConsiderarFuncionariosMetaCheckBox;
        private DevExpress.XtraEditors.SimpleButton ObterVendasSimpleButton;
        private DevExpress.XtraGrid.GridControl AgrupamentosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AgrupamentosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn AgrupamentoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ValorVendaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CrescimentoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MetaGridColumn;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem SalvarButtonItem;
        private DevExpress.XtraBars.BarButtonItem CancelarButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AlterarPorPeriodoLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.InicioDateEdit = new Winforms.CustomControls.DateEditCustom();
            this.TerminoDateEdit = new Winforms.CustomControls.DateEditCustom();
            this.ConsiderarFuncionariosMetaCheckBox = new System.Windows.Forms.CheckBox();
            this.ObterVendasSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AgrupamentosGridControl = new DevExpress.XtraGrid.GridControl();
            this.AgrupamentosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AgrupamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ValorVendaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CrescimentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MetaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.SalvarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.CancelarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.AlterarPorPeriodoLayoutControl)).BeginInit();
            this.AlterarPorPeriodoLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // AlterarPorPeriodoLayoutControl
            // 
            this.AlterarPorPeriodoLayoutControl.Controls.Add(this.InicioDateEdit);
            this.AlterarPorPeriodoLayoutControl.Controls.Add(this.TerminoDateEdit);
            this.AlterarPorPeriodoLayoutControl.Controls.Add(this.ConsiderarFuncionariosMetaCheckBox);
            this.AlterarPorPeriodoLayoutControl.Controls.Add(this.ObterVendasSimpleButton);
            this.AlterarPorPeriodoLayoutControl.Controls.Add(this.AgrupamentosGridControl);
            this.AlterarPorPeriodoLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlterarPorPeriodoLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.AlterarPorPeriodoLayoutControl.Name = "AlterarPorPeriodoLayoutControl";
            this.AlterarPorPeriodoLayoutControl.Root = this.layoutControlGroup1;
            this.AlterarPorPeriodoLayoutControl.Size = new System.Drawing.Size(760, 420);
            this.AlterarPorPeriodoLayoutControl.TabIndex = 0;
            // 
            // InicioDateEdit
            // 
            this.InicioDateEdit.Name = "InicioDateEdit";
            this.InicioDateEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.InicioDateEdit.StyleController = this.AlterarPorPeriodoLayoutControl;
            this.InicioDateEdit.TabIndex = 0;
            // 
            // TerminoDateEdit
            // 
            this.TerminoDateEdit.Name = "TerminoDateEdit";
            this.TerminoDateEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TerminoDateEdit.StyleController = this.AlterarPorPeriodoLayoutControl;
            this.TerminoDateEdit.TabIndex = 1;
            // 
            // ConsiderarFuncionariosMetaCheckBox
            // 
            this.ConsiderarFuncionariosMetaCheckBox.Name = "ConsiderarFuncionariosMetaCheckBox";
            this.ConsiderarFuncionariosMetaCheckBox.TabIndex = 2;
            this.ConsiderarFuncionariosMetaCheckBox.Text = "Considerar somente os funcionários da meta";
            this.ConsiderarFuncionariosMetaCheckBox.UseVisualStyleBackColor = true;
            // 
            // ObterVendasSimpleButton
            // 
            this.ObterVendasSimpleButton.Name = "ObterVendasSimpleButton";
            this.ObterVendasSimpleButton.StyleController = this.AlterarPorPeriodoLayoutControl;
            this.ObterVendasSimpleButton.TabIndex = 3;
            this.ObterVendasSimpleButton.Text = "Obter vendas";
            // 
            // AgrupamentosGridControl
            // 
            this.AgrupamentosGridControl.MainView = this.AgrupamentosGridView;
            this.AgrupamentosGridControl.MenuManager = this.barManager;
            this.AgrupamentosGridControl.Name = "AgrupamentosGridControl";
            this.AgrupamentosGridControl.TabIndex = 4;
            this.AgrupamentosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AgrupamentosGridView});
            // 
            // AgrupamentosGridView
            // 
            this.AgrupamentosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AgrupamentoGridColumn,
            this.ValorVendaGridColumn,
            this.CrescimentoGridColumn,
            this.MetaGridColumn});
            this.AgrupamentosGridView.GridControl = this.AgrupamentosGridControl;
            this.AgrupamentosGridView.Name = "AgrupamentosGridView";
            this.AgrupamentosGridView.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            this.AgrupamentosGridView.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            this.AgrupamentosGridView.OptionsSelection.MultiSelect = true;
            this.AgrupamentosGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.AgrupamentosGridView.OptionsView.ShowFooter = true;
            this.AgrupamentosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AgrupamentoGridColumn
            // 
            this.AgrupamentoGridColumn.Caption = "Agrupamento";
            this.AgrupamentoGridColumn.FieldName = "Registro.AgrupamentoProduto";
            this.AgrupamentoGridColumn.Name = "AgrupamentoGridColumn";
            this.AgrupamentoGridColumn.OptionsColumn.AllowEdit = false;
            this.AgrupamentoGridColumn.Visible = true;
            this.AgrupamentoGridColumn.VisibleIndex = 1;
            this.AgrupamentoGridColumn.Width = 240;
            // 
            // ValorVendaGridColumn
            // 
            this.ValorVendaGridColumn.Caption = "Venda R$";
            this.ValorVendaGridColumn.DisplayFormat.FormatString = "N2";
            this.ValorVendaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ValorVendaGridColumn.FieldName = "Registro.ValorVenda";
            this.ValorVendaGridColumn.Name = "ValorVendaGridColumn";
            this.ValorVendaGridColumn.OptionsColumn.AllowEdit = false;
            this.ValorVendaGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Registro.ValorVenda", "{0:N2}")});
            this.ValorVendaGridColumn.Visible = true;
            this.ValorVendaGridColumn.VisibleIndex = 2;
            this.ValorVendaGridColumn.Width = 140;
            // 
            // CrescimentoGridColumn
            // 
            this.CrescimentoGridColumn.Caption = "Crescimento %";
            this.CrescimentoGridColumn.DisplayFormat.FormatString = "N2";
            this.CrescimentoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CrescimentoGridColumn.FieldName = "Registro.CrescimentoPercentual";
            this.CrescimentoGridColumn.Name = "CrescimentoGridColumn";
            this.CrescimentoGridColumn.Visible = true;
            this.CrescimentoGridColumn.VisibleIndex = 3;
            this.CrescimentoGridColumn.Width = 110;
            // 
            // MetaGridColumn
            // 
            this.MetaGridColumn.Caption = "Meta R$";
            this.MetaGridColumn.DisplayFormat.FormatString = "N2";
            this.MetaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MetaGridColumn.FieldName = "Registro.ValorMeta";
            this.MetaGridColumn.Name = "MetaGridColumn";
            this.MetaGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Registro.ValorMeta", "{0:N2}")});
            this.MetaGridColumn.Visible = true;
            this.MetaGridColumn.VisibleIndex = 4;
            this.MetaGridColumn.Width = 150;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroup1.Size = new System.Drawing.Size(760, 420);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.InicioDateEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(150, 46);
            this.layoutControlItem1.Text = "Início";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.TerminoDateEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(160, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 46);
            this.layoutControlItem2.Text = "Término";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ConsiderarFuncionariosMetaCheckBox;
            this.layoutControlItem3.Location = new System.Drawing.Point(320, 18);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(280, 28);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ObterVendasSimpleButton;
            this.layoutControlItem4.Location = new System.Drawing.Point(610, 14);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(130, 32);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.AgrupamentosGridControl;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(740, 344);
            this.layoutControlItem5.TextVisible = false;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.SalvarButtonItem,
            this.CancelarButtonItem});
            this.barManager.MaxItemId = 2;
            this.barManager.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Status bar";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.CancelarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.SalvarButtonItem)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Status bar";
            // 
            // SalvarButtonItem
            // 
            this.SalvarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.SalvarButtonItem.Caption = "Salvar";
            this.SalvarButtonItem.Id = 0;
            this.SalvarButtonItem.Name = "SalvarButtonItem";
            // 
            // CancelarButtonItem
            // 
            this.CancelarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.CancelarButtonItem.Caption = "Cancelar";
            this.CancelarButtonItem.Id = 1;
            this.CancelarButtonItem.Name = "CancelarButtonItem";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager;
            // 
            // AlterarPorPeriodoVendasView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 456);
            this.Controls.Add(this.AlterarPorPeriodoLayoutControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlterarPorPeriodoVendasView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alterar meta por período de vendas";
            ((System.ComponentModel.ISupportInitialize)(this.AlterarPorPeriodoLayoutControl)).EndInit();
            this.AlterarPorPeriodoLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
