namespace GestaoMetas.Views.Pagamentos
{
    partial class ListagemPeriodosParaFechamentoView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.FiltrosPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.PeriodoInicioDateEdit = new Winforms.CustomControls.DateEditCustom();
            this.PeriodoTerminoDateEdit = new Winforms.CustomControls.DateEditCustom();
            this.TipoMetaComboBoxEdit = new Winforms.CustomControls.ComboBoxEditCustom();
            this.SomenteFechadosCheckBox = new System.Windows.Forms.CheckBox();
            this.BuscarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PeriodosGridControl = new DevExpress.XtraGrid.GridControl();
            this.PeriodosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DescricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeriodoInicialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeriodoFinalGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoMetaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BotoesPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.QuantidadeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.SelecionarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CancelarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrosPanelControl)).BeginInit();
            this.FiltrosPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesPanelControl)).BeginInit();
            this.BotoesPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // FiltrosPanelControl
            // 
            this.FiltrosPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FiltrosPanelControl.Controls.Add(this.PeriodoInicioDateEdit);
            this.FiltrosPanelControl.Controls.Add(this.PeriodoTerminoDateEdit);
            this.FiltrosPanelControl.Controls.Add(this.TipoMetaComboBoxEdit);
            this.FiltrosPanelControl.Controls.Add(this.SomenteFechadosCheckBox);
            this.FiltrosPanelControl.Controls.Add(this.BuscarSimpleButton);
            this.FiltrosPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.FiltrosPanelControl.Location = new System.Drawing.Point(0, 0);
            this.FiltrosPanelControl.Name = "FiltrosPanelControl";
            this.FiltrosPanelControl.Size = new System.Drawing.Size(740, 60);
            this.FiltrosPanelControl.TabIndex = 0;
            // 
            // PeriodoInicioDateEdit
            // 
            this.PeriodoInicioDateEdit.Location = new System.Drawing.Point(8, 8);
            this.PeriodoInicioDateEdit.Name = "PeriodoInicioDateEdit";
            this.PeriodoInicioDateEdit.Properties.AdvancedModeOptions.Label = "Início";
            this.PeriodoInicioDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.PeriodoInicioDateEdit.Size = new System.Drawing.Size(130, 42);
            this.PeriodoInicioDateEdit.TabIndex = 0;
            // 
            // PeriodoTerminoDateEdit
            // 
            this.PeriodoTerminoDateEdit.Location = new System.Drawing.Point(146, 8);
            this.PeriodoTerminoDateEdit.Name = "PeriodoTerminoDateEdit";
            this.PeriodoTerminoDateEdit.Properties.AdvancedModeOptions.Label = "Término";
            this.PeriodoTerminoDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.PeriodoTerminoDateEdit.Size = new System.Drawing.Size(130, 42);
            this.PeriodoTerminoDateEdit.TabIndex = 1;
            // 
            // TipoMetaComboBoxEdit
            // 
            this.TipoMetaComboBoxEdit.Location = new System.Drawing.Point(284, 8);
            this.TipoMetaComboBoxEdit.Name = "TipoMetaComboBoxEdit";
            this.TipoMetaComboBoxEdit.Properties.AdvancedModeOptions.Label = "Tipo de meta";
            this.TipoMetaComboBoxEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.TipoMetaComboBoxEdit.Size = new System.Drawing.Size(140, 42);
            this.TipoMetaComboBoxEdit.TabIndex = 2;
            // 
            // SomenteFechadosCheckBox
            // 
            this.SomenteFechadosCheckBox.AutoSize = true;
            this.SomenteFechadosCheckBox.Location = new System.Drawing.Point(434, 28);
            this.SomenteFechadosCheckBox.Name = "SomenteFechadosCheckBox";
            this.SomenteFechadosCheckBox.Size = new System.Drawing.Size(170, 17);
            this.SomenteFechadosCheckBox.TabIndex = 3;
            this.SomenteFechadosCheckBox.Text = "Listar somente fechados";
            // 
            // BuscarSimpleButton
            // 
            this.BuscarSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BuscarSimpleButton.Location = new System.Drawing.Point(632, 20);
            this.BuscarSimpleButton.Name = "BuscarSimpleButton";
            this.BuscarSimpleButton.Size = new System.Drawing.Size(100, 30);
            this.BuscarSimpleButton.TabIndex = 4;
            this.BuscarSimpleButton.Text = "Buscar";
            // 
            // PeriodosGridControl
            // 
            this.PeriodosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PeriodosGridControl.Location = new System.Drawing.Point(0, 60);
            this.PeriodosGridControl.MainView = this.PeriodosGridView;
            this.PeriodosGridControl.Name = "PeriodosGridControl";
            this.PeriodosGridControl.Size = new System.Drawing.Size(740, 336);
            this.PeriodosGridControl.TabIndex = 1;
            this.PeriodosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PeriodosGridView});
            // 
            // PeriodosGridView
            // 
            this.PeriodosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DescricaoGridColumn,
            this.PeriodoInicialGridColumn,
            this.PeriodoFinalGridColumn,
            this.TipoMetaGridColumn});
            this.PeriodosGridView.GridControl = this.PeriodosGridControl;
            this.PeriodosGridView.Name = "PeriodosGridView";
            this.PeriodosGridView.OptionsBehavior.Editable = false;
            this.PeriodosGridView.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            this.PeriodosGridView.OptionsSelection.MultiSelect = true;
            this.PeriodosGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.PeriodosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // DescricaoGridColumn
            // 
            this.DescricaoGridColumn.Caption = "Período";
            this.DescricaoGridColumn.FieldName = "Registro.Descricao";
            this.DescricaoGridColumn.Name = "DescricaoGridColumn";
            this.DescricaoGridColumn.Visible = true;
            this.DescricaoGridColumn.VisibleIndex = 0;
            this.DescricaoGridColumn.Width = 300;
            // 
            // PeriodoInicialGridColumn
            // 
            this.PeriodoInicialGridColumn.Caption = "Início";
            this.PeriodoInicialGridColumn.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.PeriodoInicialGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PeriodoInicialGridColumn.FieldName = "Registro.PeriodoInicial";
            this.PeriodoInicialGridColumn.Name = "PeriodoInicialGridColumn";
            this.PeriodoInicialGridColumn.Visible = true;
            this.PeriodoInicialGridColumn.VisibleIndex = 1;
            this.PeriodoInicialGridColumn.Width = 110;
            // 
            // PeriodoFinalGridColumn
            // 
            this.PeriodoFinalGridColumn.Caption = "Término";
            this.PeriodoFinalGridColumn.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.PeriodoFinalGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PeriodoFinalGridColumn.FieldName = "Registro.PeriodoFinal";
            this.PeriodoFinalGridColumn.Name = "PeriodoFinalGridColumn";
            this.PeriodoFinalGridColumn.Visible = true;
            this.PeriodoFinalGridColumn.VisibleIndex = 2;
            this.PeriodoFinalGridColumn.Width = 110;
            // 
            // TipoMetaGridColumn
            // 
            this.TipoMetaGridColumn.Caption = "Tipo de meta";
            this.TipoMetaGridColumn.FieldName = "Registro.TipoMeta";
            this.TipoMetaGridColumn.Name = "TipoMetaGridColumn";
            this.TipoMetaGridColumn.Visible = true;
            this.TipoMetaGridColumn.VisibleIndex = 3;
            this.TipoMetaGridColumn.Width = 120;
            // 
            // BotoesPanelControl
            // 
            this.BotoesPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BotoesPanelControl.Controls.Add(this.QuantidadeLabelControl);
            this.BotoesPanelControl.Controls.Add(this.SelecionarSimpleButton);
            this.BotoesPanelControl.Controls.Add(this.CancelarSimpleButton);
            this.BotoesPanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BotoesPanelControl.Location = new System.Drawing.Point(0, 396);
            this.BotoesPanelControl.Name = "BotoesPanelControl";
            this.BotoesPanelControl.Size = new System.Drawing.Size(740, 46);
            this.BotoesPanelControl.TabIndex = 2;
            // 
            // QuantidadeLabelControl
            // 
            this.QuantidadeLabelControl.Location = new System.Drawing.Point(8, 16);
            this.QuantidadeLabelControl.Name = "QuantidadeLabelControl";
            this.QuantidadeLabelControl.TabIndex = 0;
            this.QuantidadeLabelControl.Text = "0 períodos";
            // 
            // SelecionarSimpleButton
            // 
            this.SelecionarSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SelecionarSimpleButton.Location = new System.Drawing.Point(524, 8);
            this.SelecionarSimpleButton.Name = "SelecionarSimpleButton";
            this.SelecionarSimpleButton.Size = new System.Drawing.Size(100, 30);
            this.SelecionarSimpleButton.TabIndex = 1;
            this.SelecionarSimpleButton.Text = "Selecionar";
            // 
            // CancelarSimpleButton
            // 
            this.CancelarSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelarSimpleButton.Location = new System.Drawing.Point(632, 8);
            this.CancelarSimpleButton.Name = "CancelarSimpleButton";
            this.CancelarSimpleButton.Size = new System.Drawing.Size(100, 30);
            this.CancelarSimpleButton.TabIndex = 2;
            this.CancelarSimpleButton.Text = "Cancelar";
            // 
            // ListagemPeriodosParaFechamentoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelarSimpleButton;
            this.ClientSize = new System.Drawing.Size(740, 442);
            this.Controls.Add(this.PeriodosGridControl);
            this.Controls.Add(this.FiltrosPanelControl);
            this.Controls.Add(this.BotoesPanelControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListagemPeriodosParaFechamentoView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Períodos para fechamento";
            ((System.ComponentModel.ISupportInitialize)(this.FiltrosPanelControl)).EndInit();
            this.FiltrosPanelControl.ResumeLayout(false);
            this.FiltrosPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesPanelControl)).EndInit();
            this.BotoesPanelControl.ResumeLayout(false);
            this.BotoesPanelControl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl FiltrosPanelControl;
        private Winforms.CustomControls.DateEditCustom PeriodoInicioDateEdit;
        private Winforms.CustomControls.DateEditCustom PeriodoTerminoDateEdit;
        private Winforms.CustomControls.ComboBoxEditCustom TipoMetaComboBoxEdit;
        private System.Windows.Forms.CheckBox SomenteFechadosCheckBox;
        private DevExpress.XtraEditors.SimpleButton BuscarSimpleButton;
        private DevExpress.XtraGrid.GridControl PeriodosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PeriodosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DescricaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PeriodoInicialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PeriodoFinalGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TipoMetaGridColumn;
        private DevExpress.XtraEditors.PanelControl BotoesPanelControl;
        private DevExpress.XtraEditors.LabelControl QuantidadeLabelControl;
        private DevExpress.XtraEditors.SimpleButton SelecionarSimpleButton;
        private DevExpress.XtraEditors.SimpleButton CancelarSimpleButton;
    }
}
