namespace GestaoMetas.Views.Metas.Faturamento
{
    partial class AcompanhamentoVendaUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl AgrupamentosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AgrupamentosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn AgrupamentoIdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AgrupamentoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ValorGridColumn;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Winforms.CustomControls.DateEditCustom TerminoDateEdit;
        private Winforms.CustomControls.DateEditCustom InicioDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Winforms.CustomControls.TextEditCustom FilialTextEdit;
        private Winforms.CustomControls.TextEditCustom FuncionarioTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Winforms.CustomControls.MoedaEditCustom ValorMoedaEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Winforms.CustomControls.ComboBoxEditCustom AnoComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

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

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            AgrupamentosGridControl = new DevExpress.XtraGrid.GridControl();
            AgrupamentosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            AgrupamentoIdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            AgrupamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ValorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            AnoComboBoxEdit = new Winforms.CustomControls.ComboBoxEditCustom();
            ValorMoedaEdit = new Winforms.CustomControls.MoedaEditCustom();
            FilialTextEdit = new Winforms.CustomControls.TextEditCustom();
            FuncionarioTextEdit = new Winforms.CustomControls.TextEditCustom();
            TerminoDateEdit = new Winforms.CustomControls.DateEditCustom();
            InicioDateEdit = new Winforms.CustomControls.DateEditCustom();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)AgrupamentosGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AgrupamentosGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AnoComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ValorMoedaEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FilialTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FuncionarioTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TerminoDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TerminoDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InicioDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InicioDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            SuspendLayout();
            // 
            // AgrupamentosGridControl
            // 
            AgrupamentosGridControl.Location = new System.Drawing.Point(12, 196);
            AgrupamentosGridControl.MainView = AgrupamentosGridView;
            AgrupamentosGridControl.Name = "AgrupamentosGridControl";
            AgrupamentosGridControl.Size = new System.Drawing.Size(307, 329);
            AgrupamentosGridControl.TabIndex = 16;
            AgrupamentosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { AgrupamentosGridView });
            // 
            // AgrupamentosGridView
            // 
            AgrupamentosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { AgrupamentoIdGridColumn, AgrupamentoGridColumn, ValorGridColumn });
            AgrupamentosGridView.GridControl = AgrupamentosGridControl;
            AgrupamentosGridView.Name = "AgrupamentosGridView";
            AgrupamentosGridView.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            AgrupamentosGridView.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            AgrupamentosGridView.OptionsSelection.MultiSelect = true;
            AgrupamentosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AgrupamentoIdGridColumn
            // 
            AgrupamentoIdGridColumn.Caption = "Id";
            AgrupamentoIdGridColumn.FieldName = "AgrupamentoProdutoId";
            AgrupamentoIdGridColumn.Name = "AgrupamentoIdGridColumn";
            AgrupamentoIdGridColumn.OptionsColumn.AllowEdit = false;
            AgrupamentoIdGridColumn.Width = 49;
            // 
            // AgrupamentoGridColumn
            // 
            AgrupamentoGridColumn.Caption = "Agrupamento";
            AgrupamentoGridColumn.FieldName = "AgrupamentoProduto";
            AgrupamentoGridColumn.Name = "AgrupamentoGridColumn";
            AgrupamentoGridColumn.OptionsColumn.AllowEdit = false;
            AgrupamentoGridColumn.Visible = true;
            AgrupamentoGridColumn.VisibleIndex = 0;
            AgrupamentoGridColumn.Width = 173;
            // 
            // ValorGridColumn
            // 
            ValorGridColumn.Caption = "Venda R$";
            ValorGridColumn.DisplayFormat.FormatString = "n";
            ValorGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ValorGridColumn.FieldName = "Valor";
            ValorGridColumn.Name = "ValorGridColumn";
            ValorGridColumn.OptionsColumn.AllowEdit = false;
            ValorGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor", "n") });
            ValorGridColumn.Visible = true;
            ValorGridColumn.VisibleIndex = 1;
            ValorGridColumn.Width = 143;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(AnoComboBoxEdit);
            layoutControl1.Controls.Add(ValorMoedaEdit);
            layoutControl1.Controls.Add(FilialTextEdit);
            layoutControl1.Controls.Add(FuncionarioTextEdit);
            layoutControl1.Controls.Add(TerminoDateEdit);
            layoutControl1.Controls.Add(InicioDateEdit);
            layoutControl1.Controls.Add(AgrupamentosGridControl);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(331, 537);
            layoutControl1.TabIndex = 17;
            layoutControl1.Text = "layoutControl1";
            // 
            // AnoComboBoxEdit
            // 
            AnoComboBoxEdit.Location = new System.Drawing.Point(12, 104);
            AnoComboBoxEdit.Name = "AnoComboBoxEdit";
            AnoComboBoxEdit.Properties.AdvancedModeOptions.Label = "Ano";
            AnoComboBoxEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            AnoComboBoxEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            AnoComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            AnoComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            AnoComboBoxEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            AnoComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            AnoComboBoxEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            AnoComboBoxEdit.Size = new System.Drawing.Size(151, 42);
            AnoComboBoxEdit.StyleController = layoutControl1;
            AnoComboBoxEdit.TabIndex = 24;
            // 
            // ValorMoedaEdit
            // 
            ValorMoedaEdit.EditValue = "0.00";
            ValorMoedaEdit.Location = new System.Drawing.Point(167, 104);
            ValorMoedaEdit.MinLength = 0;
            ValorMoedaEdit.Name = "ValorMoedaEdit";
            ValorMoedaEdit.Properties.AdvancedModeOptions.Label = "Valor R$";
            ValorMoedaEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ValorMoedaEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            ValorMoedaEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ValorMoedaEdit.Properties.Appearance.Options.UseFont = true;
            ValorMoedaEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ValorMoedaEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            ValorMoedaEdit.Properties.MaskSettings.Set("mask", "c2");
            ValorMoedaEdit.Properties.MaskSettings.Set("valueAfterDelete", DevExpress.Data.Mask.NumericMaskManager.ValueAfterDelete.ZeroThenNull);
            ValorMoedaEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            ValorMoedaEdit.Properties.UseMaskAsDisplayFormat = true;
            ValorMoedaEdit.Size = new System.Drawing.Size(152, 42);
            ValorMoedaEdit.StyleController = layoutControl1;
            ValorMoedaEdit.TabIndex = 23;
            // 
            // FilialTextEdit
            // 
            FilialTextEdit.EditValue = "TODAS";
            FilialTextEdit.Location = new System.Drawing.Point(12, 12);
            FilialTextEdit.MinLength = 0;
            FilialTextEdit.Name = "FilialTextEdit";
            FilialTextEdit.Properties.AdvancedModeOptions.Label = "Filial";
            FilialTextEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FilialTextEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            FilialTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FilialTextEdit.Properties.Appearance.Options.UseFont = true;
            FilialTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            FilialTextEdit.Properties.ReadOnly = true;
            FilialTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            FilialTextEdit.Properties.UseReadOnlyAppearance = false;
            FilialTextEdit.Size = new System.Drawing.Size(307, 42);
            FilialTextEdit.StyleController = layoutControl1;
            FilialTextEdit.TabIndex = 22;
            // 
            // FuncionarioTextEdit
            // 
            FuncionarioTextEdit.EditValue = "TODOS";
            FuncionarioTextEdit.Location = new System.Drawing.Point(12, 58);
            FuncionarioTextEdit.MinLength = 0;
            FuncionarioTextEdit.Name = "FuncionarioTextEdit";
            FuncionarioTextEdit.Properties.AdvancedModeOptions.Label = "Funcionário";
            FuncionarioTextEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FuncionarioTextEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            FuncionarioTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FuncionarioTextEdit.Properties.Appearance.Options.UseFont = true;
            FuncionarioTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            FuncionarioTextEdit.Properties.ReadOnly = true;
            FuncionarioTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            FuncionarioTextEdit.Properties.UseReadOnlyAppearance = false;
            FuncionarioTextEdit.Size = new System.Drawing.Size(307, 42);
            FuncionarioTextEdit.StyleController = layoutControl1;
            FuncionarioTextEdit.TabIndex = 21;
            // 
            // TerminoDateEdit
            // 
            TerminoDateEdit.EditValue = null;
            TerminoDateEdit.Location = new System.Drawing.Point(167, 150);
            TerminoDateEdit.Name = "TerminoDateEdit";
            TerminoDateEdit.Properties.AdvancedModeOptions.Label = "Término";
            TerminoDateEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TerminoDateEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            TerminoDateEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TerminoDateEdit.Properties.Appearance.Options.UseFont = true;
            TerminoDateEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            TerminoDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TerminoDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TerminoDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TerminoDateEdit.Properties.UseReadOnlyAppearance = false;
            TerminoDateEdit.Size = new System.Drawing.Size(152, 42);
            TerminoDateEdit.StyleController = layoutControl1;
            TerminoDateEdit.TabIndex = 20;
            // 
            // InicioDateEdit
            // 
            InicioDateEdit.EditValue = null;
            InicioDateEdit.Location = new System.Drawing.Point(12, 150);
            InicioDateEdit.Name = "InicioDateEdit";
            InicioDateEdit.Properties.AdvancedModeOptions.Label = "Início";
            InicioDateEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            InicioDateEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            InicioDateEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            InicioDateEdit.Properties.Appearance.Options.UseFont = true;
            InicioDateEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            InicioDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            InicioDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            InicioDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            InicioDateEdit.Properties.UseReadOnlyAppearance = false;
            InicioDateEdit.Size = new System.Drawing.Size(151, 42);
            InicioDateEdit.StyleController = layoutControl1;
            InicioDateEdit.TabIndex = 19;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem4, layoutControlItem5, layoutControlItem2, layoutControlItem3, layoutControlItem6, layoutControlItem7 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(331, 537);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = AgrupamentosGridControl;
            layoutControlItem1.Location = new System.Drawing.Point(0, 184);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(311, 333);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = InicioDateEdit;
            layoutControlItem4.Location = new System.Drawing.Point(0, 138);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(155, 46);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = TerminoDateEdit;
            layoutControlItem5.Location = new System.Drawing.Point(155, 138);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(156, 46);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = FuncionarioTextEdit;
            layoutControlItem2.Location = new System.Drawing.Point(0, 46);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(311, 46);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = FilialTextEdit;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(311, 46);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = ValorMoedaEdit;
            layoutControlItem6.Location = new System.Drawing.Point(155, 92);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(156, 46);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = AnoComboBoxEdit;
            layoutControlItem7.Location = new System.Drawing.Point(0, 92);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(155, 46);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // AcompanhamentoVendaUserControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "AcompanhamentoVendaUserControl";
            Size = new System.Drawing.Size(331, 537);
            ((System.ComponentModel.ISupportInitialize)AgrupamentosGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)AgrupamentosGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)AnoComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ValorMoedaEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)FilialTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)FuncionarioTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TerminoDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TerminoDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)InicioDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)InicioDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ResumeLayout(false);
        }
    }
}
