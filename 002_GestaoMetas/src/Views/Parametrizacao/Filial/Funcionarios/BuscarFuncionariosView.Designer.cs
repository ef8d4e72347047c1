namespace GestaoMetas.Views.Parametrizacao.Filial.Funcionarios
{
    partial class BuscarFuncionariosView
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
            this.IdNumericTextEdit = new Winforms.CustomControls.NumericTextEditCustom();
            this.NomeTextEdit = new Winforms.CustomControls.TextEditCustom();
            this.SomenteComVendasNaFilialCheckBox = new System.Windows.Forms.CheckBox();
            this.FuncionariosGridControl = new DevExpress.XtraGrid.GridControl();
            this.FuncionariosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BotoesPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.AplicarSelecaoSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CancelarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrosPanelControl)).BeginInit();
            this.FiltrosPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IdNumericTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesPanelControl)).BeginInit();
            this.BotoesPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // FiltrosPanelControl
            // 
            this.FiltrosPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FiltrosPanelControl.Controls.Add(this.IdNumericTextEdit);
            this.FiltrosPanelControl.Controls.Add(this.NomeTextEdit);
            this.FiltrosPanelControl.Controls.Add(this.SomenteComVendasNaFilialCheckBox);
            this.FiltrosPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.FiltrosPanelControl.Location = new System.Drawing.Point(0, 0);
            this.FiltrosPanelControl.Name = "FiltrosPanelControl";
            this.FiltrosPanelControl.Size = new System.Drawing.Size(684, 58);
            this.FiltrosPanelControl.TabIndex = 0;
            // 
            // IdNumericTextEdit
            // 
            this.IdNumericTextEdit.Location = new System.Drawing.Point(8, 8);
            this.IdNumericTextEdit.Name = "IdNumericTextEdit";
            this.IdNumericTextEdit.Properties.AdvancedModeOptions.Label = "Id";
            this.IdNumericTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.IdNumericTextEdit.Size = new System.Drawing.Size(100, 42);
            this.IdNumericTextEdit.TabIndex = 0;
            // 
            // NomeTextEdit
            // 
            this.NomeTextEdit.Location = new System.Drawing.Point(114, 8);
            this.NomeTextEdit.MinLength = 0;
            this.NomeTextEdit.Name = "NomeTextEdit";
            this.NomeTextEdit.Properties.AdvancedModeOptions.Label = "Nome";
            this.NomeTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.NomeTextEdit.Size = new System.Drawing.Size(360, 42);
            this.NomeTextEdit.TabIndex = 1;
            // 
            // SomenteComVendasNaFilialCheckBox
            // 
            this.SomenteComVendasNaFilialCheckBox.Location = new System.Drawing.Point(484, 20);
            this.SomenteComVendasNaFilialCheckBox.Name = "SomenteComVendasNaFilialCheckBox";
            this.SomenteComVendasNaFilialCheckBox.Size = new System.Drawing.Size(195, 22);
            this.SomenteComVendasNaFilialCheckBox.TabIndex = 2;
            this.SomenteComVendasNaFilialCheckBox.Text = "Somente com vendas na filial";
            // 
            // FuncionariosGridControl
            // 
            this.FuncionariosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FuncionariosGridControl.Location = new System.Drawing.Point(0, 58);
            this.FuncionariosGridControl.MainView = this.FuncionariosGridView;
            this.FuncionariosGridControl.Name = "FuncionariosGridControl";
            this.FuncionariosGridControl.Size = new System.Drawing.Size(684, 335);
            this.FuncionariosGridControl.TabIndex = 1;
            this.FuncionariosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.FuncionariosGridView});
            // 
            // FuncionariosGridView
            // 
            this.FuncionariosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdGridColumn,
            this.NomeGridColumn});
            this.FuncionariosGridView.GridControl = this.FuncionariosGridControl;
            this.FuncionariosGridView.Name = "FuncionariosGridView";
            this.FuncionariosGridView.OptionsBehavior.Editable = false;
            this.FuncionariosGridView.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            this.FuncionariosGridView.OptionsSelection.MultiSelect = true;
            this.FuncionariosGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.FuncionariosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // IdGridColumn
            // 
            this.IdGridColumn.Caption = "ID";
            this.IdGridColumn.FieldName = "Registro.Id";
            this.IdGridColumn.Name = "IdGridColumn";
            this.IdGridColumn.Visible = true;
            this.IdGridColumn.VisibleIndex = 1;
            this.IdGridColumn.Width = 80;
            // 
            // NomeGridColumn
            // 
            this.NomeGridColumn.Caption = "Nome";
            this.NomeGridColumn.FieldName = "Registro.Nome";
            this.NomeGridColumn.Name = "NomeGridColumn";
            this.NomeGridColumn.Visible = true;
            this.NomeGridColumn.VisibleIndex = 2;
            this.NomeGridColumn.Width = 480;
            // 
            // BotoesPanelControl
            // 
            this.BotoesPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BotoesPanelControl.Controls.Add(this.AplicarSelecaoSimpleButton);
            this.BotoesPanelControl.Controls.Add(this.CancelarSimpleButton);
            this.BotoesPanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BotoesPanelControl.Location = new System.Drawing.Point(0, 393);
            this.BotoesPanelControl.Name = "BotoesPanelControl";
            this.BotoesPanelControl.Size = new System.Drawing.Size(684, 48);
            this.BotoesPanelControl.TabIndex = 2;
            // 
            // AplicarSelecaoSimpleButton
            // 
            this.AplicarSelecaoSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AplicarSelecaoSimpleButton.Location = new System.Drawing.Point(382, 8);
            this.AplicarSelecaoSimpleButton.Name = "AplicarSelecaoSimpleButton";
            this.AplicarSelecaoSimpleButton.Size = new System.Drawing.Size(180, 32);
            this.AplicarSelecaoSimpleButton.TabIndex = 0;
            this.AplicarSelecaoSimpleButton.Text = "Adicionar selecionados";
            // 
            // CancelarSimpleButton
            // 
            this.CancelarSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarSimpleButton.Location = new System.Drawing.Point(568, 8);
            this.CancelarSimpleButton.Name = "CancelarSimpleButton";
            this.CancelarSimpleButton.Size = new System.Drawing.Size(108, 32);
            this.CancelarSimpleButton.TabIndex = 1;
            this.CancelarSimpleButton.Text = "Cancelar";
            // 
            // BuscarFuncionariosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelarSimpleButton;
            this.ClientSize = new System.Drawing.Size(684, 441);
            this.Controls.Add(this.FuncionariosGridControl);
            this.Controls.Add(this.FiltrosPanelControl);
            this.Controls.Add(this.BotoesPanelControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuscarFuncionariosView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscar funcionários";
            ((System.ComponentModel.ISupportInitialize)(this.FiltrosPanelControl)).EndInit();
            this.FiltrosPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IdNumericTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesPanelControl)).EndInit();
            this.BotoesPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl FiltrosPanelControl;
        private Winforms.CustomControls.NumericTextEditCustom IdNumericTextEdit;
        private Winforms.CustomControls.TextEditCustom NomeTextEdit;
        private System.Windows.Forms.CheckBox SomenteComVendasNaFilialCheckBox;
        private DevExpress.XtraGrid.GridControl FuncionariosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FuncionariosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn IdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NomeGridColumn;
        private DevExpress.XtraEditors.PanelControl BotoesPanelControl;
        private DevExpress.XtraEditors.SimpleButton AplicarSelecaoSimpleButton;
        private DevExpress.XtraEditors.SimpleButton CancelarSimpleButton;
    }
}
