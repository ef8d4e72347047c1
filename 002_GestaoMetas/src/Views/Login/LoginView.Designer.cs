namespace GestaoMetas.Views.Login
{
    partial class LoginView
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
            this.LoginPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.TituloLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.UsuarioTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.SenhaEditCustom = new Winforms.CustomControls.SenhaEditCustom();
            this.EntrarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.UsuarioTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenhaEditCustom.Properties)).BeginInit();
            this.LoginPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // LoginPanelControl
            // 
            this.LoginPanelControl.Controls.Add(this.TituloLabelControl);
            this.LoginPanelControl.Controls.Add(this.UsuarioTextEditCustom);
            this.LoginPanelControl.Controls.Add(this.SenhaEditCustom);
            this.LoginPanelControl.Controls.Add(this.EntrarSimpleButton);
            this.LoginPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LoginPanelControl.Location = new System.Drawing.Point(0, 0);
            this.LoginPanelControl.Name = "LoginPanelControl";
            this.LoginPanelControl.TabIndex = 0;
            // 
            // TituloLabelControl
            // 
            this.TituloLabelControl.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TituloLabelControl.Appearance.Options.UseFont = true;
            this.TituloLabelControl.Location = new System.Drawing.Point(24, 20);
            this.TituloLabelControl.Name = "TituloLabelControl";
            this.TituloLabelControl.Size = new System.Drawing.Size(300, 30);
            this.TituloLabelControl.TabIndex = 3;
            this.TituloLabelControl.Text = "Gestão de Metas";
            // 
            // UsuarioTextEditCustom
            // 
            this.UsuarioTextEditCustom.Location = new System.Drawing.Point(24, 64);
            this.UsuarioTextEditCustom.MinLength = 0;
            this.UsuarioTextEditCustom.Name = "UsuarioTextEditCustom";
            this.UsuarioTextEditCustom.Properties.AdvancedModeOptions.Label = "Usuário";
            this.UsuarioTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UsuarioTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.UsuarioTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UsuarioTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.UsuarioTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.UsuarioTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.UsuarioTextEditCustom.Size = new System.Drawing.Size(300, 42);
            this.UsuarioTextEditCustom.TabIndex = 0;
            // 
            // SenhaEditCustom
            // 
            this.SenhaEditCustom.Location = new System.Drawing.Point(24, 114);
            this.SenhaEditCustom.MinLength = 0;
            this.SenhaEditCustom.Name = "SenhaEditCustom";
            this.SenhaEditCustom.Properties.AdvancedModeOptions.Label = "Senha";
            this.SenhaEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SenhaEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.SenhaEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SenhaEditCustom.Properties.Appearance.Options.UseFont = true;
            this.SenhaEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.SenhaEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.SenhaEditCustom.Properties.UseSystemPasswordChar = true;
            this.SenhaEditCustom.Size = new System.Drawing.Size(300, 42);
            this.SenhaEditCustom.TabIndex = 1;
            // 
            // EntrarSimpleButton
            // 
            this.EntrarSimpleButton.Location = new System.Drawing.Point(24, 172);
            this.EntrarSimpleButton.Name = "EntrarSimpleButton";
            this.EntrarSimpleButton.Size = new System.Drawing.Size(300, 36);
            this.EntrarSimpleButton.TabIndex = 2;
            this.EntrarSimpleButton.Text = "Entrar";
            // 
            // LoginView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 232);
            this.Controls.Add(this.LoginPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            ((System.ComponentModel.ISupportInitialize)(this.UsuarioTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenhaEditCustom.Properties)).EndInit();
            this.LoginPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl LoginPanelControl;
        private DevExpress.XtraEditors.LabelControl TituloLabelControl;
        private Winforms.CustomControls.TextEditCustom UsuarioTextEditCustom;
        private Winforms.CustomControls.SenhaEditCustom SenhaEditCustom;
        private DevExpress.XtraEditors.SimpleButton EntrarSimpleButton;
    }
}
