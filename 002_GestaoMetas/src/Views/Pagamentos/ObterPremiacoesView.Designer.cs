namespace GestaoMetas.Views.Pagamentos
{
    partial class ObterPremiacoesView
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
            this.TipoMetaComboBoxEdit = new Winforms.CustomControls.ComboBoxEditCustom();
            this.PeriodoInicioDateEdit = new Winforms.CustomControls.DateEditCustom();
            this.PeriodoTerminoDateEdit = new Winforms.CustomControls.DateEditCustom();
            this.MetaSearchButtonEditCustom = new Winforms.CustomControls.SearchButtonEditCustom();
            this.FilialSearchButtonEditCustom = new Winforms.CustomControls.SearchButtonEditCustom();
            this.FuncionarioSearchButtonEditCustom = new Winforms.CustomControls.SearchButtonEditCustom();
            this.ResultadoSinteticoCheckBox = new System.Windows.Forms.CheckBox();
            this.BotoesPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.ObterSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CancelarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrosPanelControl)).BeginInit();
            this.FiltrosPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesPanelControl)).BeginInit();
            this.BotoesPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // FiltrosPanelControl
            // 
            this.FiltrosPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FiltrosPanelControl.Controls.Add(this.TipoMetaComboBoxEdit);
            this.FiltrosPanelControl.Controls.Add(this.PeriodoInicioDateEdit);
            this.FiltrosPanelControl.Controls.Add(this.PeriodoTerminoDateEdit);
            this.FiltrosPanelControl.Controls.Add(this.MetaSearchButtonEditCustom);
            this.FiltrosPanelControl.Controls.Add(this.FilialSearchButtonEditCustom);
            this.FiltrosPanelControl.Controls.Add(this.FuncionarioSearchButtonEditCustom);
            this.FiltrosPanelControl.Controls.Add(this.ResultadoSinteticoCheckBox);
            this.FiltrosPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FiltrosPanelControl.Location = new System.Drawing.Point(0, 0);
            this.FiltrosPanelControl.Name = "FiltrosPanelControl";
            this.FiltrosPanelControl.Size = new System.Drawing.Size(480, 260);
            this.FiltrosPanelControl.TabIndex = 0;
            // 
            // TipoMetaComboBoxEdit
            // 
            this.TipoMetaComboBoxEdit.Location = new System.Drawing.Point(12, 12);
            this.TipoMetaComboBoxEdit.Name = "TipoMetaComboBoxEdit";
            this.TipoMetaComboBoxEdit.Properties.AdvancedModeOptions.Label = "Tipo de meta";
            this.TipoMetaComboBoxEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.TipoMetaComboBoxEdit.Size = new System.Drawing.Size(148, 42);
            this.TipoMetaComboBoxEdit.TabIndex = 0;
            // 
            // PeriodoInicioDateEdit
            // 
            this.PeriodoInicioDateEdit.Location = new System.Drawing.Point(168, 12);
            this.PeriodoInicioDateEdit.Name = "PeriodoInicioDateEdit";
            this.PeriodoInicioDateEdit.Properties.AdvancedModeOptions.Label = "Início";
            this.PeriodoInicioDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.PeriodoInicioDateEdit.Size = new System.Drawing.Size(146, 42);
            this.PeriodoInicioDateEdit.TabIndex = 1;
            // 
            // PeriodoTerminoDateEdit
            // 
            this.PeriodoTerminoDateEdit.Location = new System.Drawing.Point(322, 12);
            this.PeriodoTerminoDateEdit.Name = "PeriodoTerminoDateEdit";
            this.PeriodoTerminoDateEdit.Properties.AdvancedModeOptions.Label = "Término";
            this.PeriodoTerminoDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.PeriodoTerminoDateEdit.Size = new System.Drawing.Size(146, 42);
            this.PeriodoTerminoDateEdit.TabIndex = 2;
            // 
            // MetaSearchButtonEditCustom
            // 
            this.MetaSearchButtonEditCustom.CanClear = true;
            this.MetaSearchButtonEditCustom.Id = 0;
            this.MetaSearchButtonEditCustom.Label = "Meta";
            this.MetaSearchButtonEditCustom.Location = new System.Drawing.Point(12, 62);
            this.MetaSearchButtonEditCustom.Name = "MetaSearchButtonEditCustom";
            this.MetaSearchButtonEditCustom.ShowId = true;
            this.MetaSearchButtonEditCustom.Size = new System.Drawing.Size(456, 42);
            this.MetaSearchButtonEditCustom.TabIndex = 3;
            this.MetaSearchButtonEditCustom.Value = "";
            // 
            // FilialSearchButtonEditCustom
            // 
            this.FilialSearchButtonEditCustom.CanClear = true;
            this.FilialSearchButtonEditCustom.Id = 0;
            this.FilialSearchButtonEditCustom.Label = "Filial";
            this.FilialSearchButtonEditCustom.Location = new System.Drawing.Point(12, 112);
            this.FilialSearchButtonEditCustom.Name = "FilialSearchButtonEditCustom";
            this.FilialSearchButtonEditCustom.ShowId = true;
            this.FilialSearchButtonEditCustom.Size = new System.Drawing.Size(456, 42);
            this.FilialSearchButtonEditCustom.TabIndex = 4;
            this.FilialSearchButtonEditCustom.Value = "";
            // 
            // FuncionarioSearchButtonEditCustom
            // 
            this.FuncionarioSearchButtonEditCustom.CanClear = true;
            this.FuncionarioSearchButtonEditCustom.Id = 0;
            this.FuncionarioSearchButtonEditCustom.Label = "Funcionário";
            this.FuncionarioSearchButtonEditCustom.Location = new System.Drawing.Point(12, 162);
            this.FuncionarioSearchButtonEditCustom.Name = "FuncionarioSearchButtonEditCustom";
            this.FuncionarioSearchButtonEditCustom.ShowId = true;
            this.FuncionarioSearchButtonEditCustom.Size = new System.Drawing.Size(456, 42);
            this.FuncionarioSearchButtonEditCustom.TabIndex = 5;
            this.FuncionarioSearchButtonEditCustom.Value = "";
            // 
            // ResultadoSinteticoCheckBox
            // 
            this.ResultadoSinteticoCheckBox.AutoSize = true;
            this.ResultadoSinteticoCheckBox.Location = new System.Drawing.Point(12, 220);
            this.ResultadoSinteticoCheckBox.Name = "ResultadoSinteticoCheckBox";
            this.ResultadoSinteticoCheckBox.Size = new System.Drawing.Size(160, 17);
            this.ResultadoSinteticoCheckBox.TabIndex = 6;
            this.ResultadoSinteticoCheckBox.Text = "Resultado sintético";
            // 
            // BotoesPanelControl
            // 
            this.BotoesPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BotoesPanelControl.Controls.Add(this.ObterSimpleButton);
            this.BotoesPanelControl.Controls.Add(this.CancelarSimpleButton);
            this.BotoesPanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BotoesPanelControl.Location = new System.Drawing.Point(0, 260);
            this.BotoesPanelControl.Name = "BotoesPanelControl";
            this.BotoesPanelControl.Size = new System.Drawing.Size(480, 46);
            this.BotoesPanelControl.TabIndex = 1;
            // 
            // ObterSimpleButton
            // 
            this.ObterSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ObterSimpleButton.Location = new System.Drawing.Point(232, 8);
            this.ObterSimpleButton.Name = "ObterSimpleButton";
            this.ObterSimpleButton.Size = new System.Drawing.Size(128, 30);
            this.ObterSimpleButton.TabIndex = 0;
            this.ObterSimpleButton.Text = "Obter premiações";
            // 
            // CancelarSimpleButton
            // 
            this.CancelarSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelarSimpleButton.Location = new System.Drawing.Point(368, 8);
            this.CancelarSimpleButton.Name = "CancelarSimpleButton";
            this.CancelarSimpleButton.Size = new System.Drawing.Size(100, 30);
            this.CancelarSimpleButton.TabIndex = 1;
            this.CancelarSimpleButton.Text = "Cancelar";
            // 
            // ObterPremiacoesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelarSimpleButton;
            this.ClientSize = new System.Drawing.Size(480, 306);
            this.Controls.Add(this.FiltrosPanelControl);
            this.Controls.Add(this.BotoesPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ObterPremiacoesView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Obter premiações";
            ((System.ComponentModel.ISupportInitialize)(this.FiltrosPanelControl)).EndInit();
            this.FiltrosPanelControl.ResumeLayout(false);
            this.FiltrosPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesPanelControl)).EndInit();
            this.BotoesPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl FiltrosPanelControl;
        private Winforms.CustomControls.ComboBoxEditCustom TipoMetaComboBoxEdit;
        private Winforms.CustomControls.DateEditCustom PeriodoInicioDateEdit;
        private Winforms.CustomControls.DateEditCustom PeriodoTerminoDateEdit;
        private Winforms.CustomControls.SearchButtonEditCustom MetaSearchButtonEditCustom;
        private Winforms.CustomControls.SearchButtonEditCustom FilialSearchButtonEditCustom;
        private Winforms.CustomControls.SearchButtonEditCustom FuncionarioSearchButtonEditCustom;
        private System.Windows.Forms.CheckBox ResultadoSinteticoCheckBox;
        private DevExpress.XtraEditors.PanelControl BotoesPanelControl;
        private DevExpress.XtraEditors.SimpleButton ObterSimpleButton;
        private DevExpress.XtraEditors.SimpleButton CancelarSimpleButton;
    }
}
