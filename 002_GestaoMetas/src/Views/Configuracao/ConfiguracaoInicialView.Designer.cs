namespace GestaoMetas.Views.Configuracao
{
    partial class ConfiguracaoInicialView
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
            this.AtivacaoPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.InstrucaoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ChaveContratoTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.CnpjTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.AtivarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ChaveContratoTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CnpjTextEditCustom.Properties)).BeginInit();
            this.AtivacaoPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // AtivacaoPanelControl
            // 
            this.AtivacaoPanelControl.Controls.Add(this.InstrucaoLabelControl);
            this.AtivacaoPanelControl.Controls.Add(this.ChaveContratoTextEditCustom);
            this.AtivacaoPanelControl.Controls.Add(this.CnpjTextEditCustom);
            this.AtivacaoPanelControl.Controls.Add(this.AtivarSimpleButton);
            this.AtivacaoPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AtivacaoPanelControl.Location = new System.Drawing.Point(0, 0);
            this.AtivacaoPanelControl.Name = "AtivacaoPanelControl";
            this.AtivacaoPanelControl.TabIndex = 0;
            // 
            // InstrucaoLabelControl
            // 
            this.InstrucaoLabelControl.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InstrucaoLabelControl.Appearance.Options.UseFont = true;
            this.InstrucaoLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.InstrucaoLabelControl.Location = new System.Drawing.Point(24, 16);
            this.InstrucaoLabelControl.Name = "InstrucaoLabelControl";
            this.InstrucaoLabelControl.Size = new System.Drawing.Size(400, 40);
            this.InstrucaoLabelControl.TabIndex = 3;
            this.InstrucaoLabelControl.Text = "Informe a chave do contrato e o CNPJ da empresa contratante para ativar o Gestão de Metas.";
            // 
            // ChaveContratoTextEditCustom
            // 
            this.ChaveContratoTextEditCustom.Location = new System.Drawing.Point(24, 64);
            this.ChaveContratoTextEditCustom.MinLength = 0;
            this.ChaveContratoTextEditCustom.Name = "ChaveContratoTextEditCustom";
            this.ChaveContratoTextEditCustom.Properties.AdvancedModeOptions.Label = "Chave do contrato";
            this.ChaveContratoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChaveContratoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.ChaveContratoTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChaveContratoTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.ChaveContratoTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ChaveContratoTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.ChaveContratoTextEditCustom.Size = new System.Drawing.Size(400, 42);
            this.ChaveContratoTextEditCustom.TabIndex = 0;
            // 
            // CnpjTextEditCustom
            // 
            this.CnpjTextEditCustom.Location = new System.Drawing.Point(24, 114);
            this.CnpjTextEditCustom.MinLength = 0;
            this.CnpjTextEditCustom.Name = "CnpjTextEditCustom";
            this.CnpjTextEditCustom.Properties.AdvancedModeOptions.Label = "CNPJ do contratante";
            this.CnpjTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CnpjTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.CnpjTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CnpjTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.CnpjTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.CnpjTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.CnpjTextEditCustom.Size = new System.Drawing.Size(400, 42);
            this.CnpjTextEditCustom.TabIndex = 1;
            // 
            // AtivarSimpleButton
            // 
            this.AtivarSimpleButton.Location = new System.Drawing.Point(274, 172);
            this.AtivarSimpleButton.Name = "AtivarSimpleButton";
            this.AtivarSimpleButton.Size = new System.Drawing.Size(150, 36);
            this.AtivarSimpleButton.TabIndex = 2;
            this.AtivarSimpleButton.Text = "Ativar";
            // 
            // ConfiguracaoInicialView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 228);
            this.Controls.Add(this.AtivacaoPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfiguracaoInicialView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ativação do Gestão de Metas";
            ((System.ComponentModel.ISupportInitialize)(this.ChaveContratoTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CnpjTextEditCustom.Properties)).EndInit();
            this.AtivacaoPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl AtivacaoPanelControl;
        private DevExpress.XtraEditors.LabelControl InstrucaoLabelControl;
        private Winforms.CustomControls.TextEditCustom ChaveContratoTextEditCustom;
        private Winforms.CustomControls.TextEditCustom CnpjTextEditCustom;
        private DevExpress.XtraEditors.SimpleButton AtivarSimpleButton;
    }
}
