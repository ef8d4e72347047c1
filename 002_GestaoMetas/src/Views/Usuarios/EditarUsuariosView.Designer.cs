namespace GestaoMetas.Views.Usuarios
{
    partial class EditarUsuariosView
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
            this.UsuarioPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.NomeTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.NomeUsuarioTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.EmailTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.TelefoneCelularEditCustom = new Winforms.CustomControls.CelularEditCustom();
            this.SenhaEditCustom = new Winforms.CustomControls.SenhaEditCustom();
            this.ConfirmacaoSenhaEditCustom = new Winforms.CustomControls.SenhaEditCustom();
            this.PerfilLookUpEditCustom = new Winforms.CustomControls.LookUpEditCustom();
            this.SenhasDiferentesLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.BloqueadoCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            this.UsuarioPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NomeTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomeUsuarioTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneCelularEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenhaEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfirmacaoSenhaEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerfilLookUpEditCustom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // UsuarioPanelControl
            // 
            this.UsuarioPanelControl.Controls.Add(this.NomeTextEditCustom);
            this.UsuarioPanelControl.Controls.Add(this.NomeUsuarioTextEditCustom);
            this.UsuarioPanelControl.Controls.Add(this.EmailTextEditCustom);
            this.UsuarioPanelControl.Controls.Add(this.TelefoneCelularEditCustom);
            this.UsuarioPanelControl.Controls.Add(this.SenhaEditCustom);
            this.UsuarioPanelControl.Controls.Add(this.ConfirmacaoSenhaEditCustom);
            this.UsuarioPanelControl.Controls.Add(this.PerfilLookUpEditCustom);
            this.UsuarioPanelControl.Controls.Add(this.SenhasDiferentesLabelControl);
            this.UsuarioPanelControl.Controls.Add(this.BloqueadoCheckBox);
            this.UsuarioPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioPanelControl.Location = new System.Drawing.Point(0, 0);
            this.UsuarioPanelControl.Name = "UsuarioPanelControl";
            this.UsuarioPanelControl.Size = new System.Drawing.Size(648, 226);
            this.UsuarioPanelControl.TabIndex = 0;
            // 
            // NomeTextEditCustom
            // 
            this.NomeTextEditCustom.Location = new System.Drawing.Point(16, 16);
            this.NomeTextEditCustom.MinLength = 0;
            this.NomeTextEditCustom.Name = "NomeTextEditCustom";
            this.NomeTextEditCustom.Properties.AdvancedModeOptions.Label = "Nome";
            this.NomeTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NomeTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.NomeTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NomeTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.NomeTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.NomeTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.NomeTextEditCustom.Size = new System.Drawing.Size(300, 42);
            this.NomeTextEditCustom.TabIndex = 0;
            // 
            // NomeUsuarioTextEditCustom
            // 
            this.NomeUsuarioTextEditCustom.Location = new System.Drawing.Point(332, 16);
            this.NomeUsuarioTextEditCustom.MinLength = 0;
            this.NomeUsuarioTextEditCustom.Name = "NomeUsuarioTextEditCustom";
            this.NomeUsuarioTextEditCustom.Properties.AdvancedModeOptions.Label = "Login";
            this.NomeUsuarioTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NomeUsuarioTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.NomeUsuarioTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NomeUsuarioTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.NomeUsuarioTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.NomeUsuarioTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.NomeUsuarioTextEditCustom.Size = new System.Drawing.Size(300, 42);
            this.NomeUsuarioTextEditCustom.TabIndex = 1;
            // 
            // EmailTextEditCustom
            // 
            this.EmailTextEditCustom.Location = new System.Drawing.Point(16, 66);
            this.EmailTextEditCustom.MinLength = 0;
            this.EmailTextEditCustom.Name = "EmailTextEditCustom";
            this.EmailTextEditCustom.Properties.AdvancedModeOptions.Label = "E-mail";
            this.EmailTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmailTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.EmailTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmailTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.EmailTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.EmailTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.EmailTextEditCustom.Size = new System.Drawing.Size(300, 42);
            this.EmailTextEditCustom.TabIndex = 2;
            // 
            // TelefoneCelularEditCustom
            // 
            this.TelefoneCelularEditCustom.Location = new System.Drawing.Point(332, 66);
            this.TelefoneCelularEditCustom.MinLength = 0;
            this.TelefoneCelularEditCustom.Name = "TelefoneCelularEditCustom";
            this.TelefoneCelularEditCustom.Properties.AdvancedModeOptions.Label = "Telefone";
            this.TelefoneCelularEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TelefoneCelularEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.TelefoneCelularEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TelefoneCelularEditCustom.Properties.Appearance.Options.UseFont = true;
            this.TelefoneCelularEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TelefoneCelularEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.TelefoneCelularEditCustom.Size = new System.Drawing.Size(300, 42);
            this.TelefoneCelularEditCustom.TabIndex = 3;
            // 
            // SenhaEditCustom
            // 
            this.SenhaEditCustom.Location = new System.Drawing.Point(16, 116);
            this.SenhaEditCustom.MinLength = 0;
            this.SenhaEditCustom.Name = "SenhaEditCustom";
            this.SenhaEditCustom.Properties.AdvancedModeOptions.Label = "Senha";
            this.SenhaEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SenhaEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.SenhaEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SenhaEditCustom.Properties.Appearance.Options.UseFont = true;
            this.SenhaEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.SenhaEditCustom.Properties.UseSystemPasswordChar = true;
            this.SenhaEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.SenhaEditCustom.Size = new System.Drawing.Size(300, 42);
            this.SenhaEditCustom.TabIndex = 4;
            // 
            // ConfirmacaoSenhaEditCustom
            // 
            this.ConfirmacaoSenhaEditCustom.Location = new System.Drawing.Point(332, 116);
            this.ConfirmacaoSenhaEditCustom.MinLength = 0;
            this.ConfirmacaoSenhaEditCustom.Name = "ConfirmacaoSenhaEditCustom";
            this.ConfirmacaoSenhaEditCustom.Properties.AdvancedModeOptions.Label = "Confirmação da senha";
            this.ConfirmacaoSenhaEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfirmacaoSenhaEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.ConfirmacaoSenhaEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfirmacaoSenhaEditCustom.Properties.Appearance.Options.UseFont = true;
            this.ConfirmacaoSenhaEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ConfirmacaoSenhaEditCustom.Properties.UseSystemPasswordChar = true;
            this.ConfirmacaoSenhaEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.ConfirmacaoSenhaEditCustom.Size = new System.Drawing.Size(300, 42);
            this.ConfirmacaoSenhaEditCustom.TabIndex = 5;
            // 
            // PerfilLookUpEditCustom
            // 
            this.PerfilLookUpEditCustom.Location = new System.Drawing.Point(16, 166);
            this.PerfilLookUpEditCustom.Name = "PerfilLookUpEditCustom";
            this.PerfilLookUpEditCustom.Properties.AdvancedModeOptions.Label = "Perfil";
            this.PerfilLookUpEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PerfilLookUpEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.PerfilLookUpEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PerfilLookUpEditCustom.Properties.Appearance.Options.UseFont = true;
            this.PerfilLookUpEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PerfilLookUpEditCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PerfilLookUpEditCustom.Properties.NullText = "";
            this.PerfilLookUpEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.PerfilLookUpEditCustom.Size = new System.Drawing.Size(300, 42);
            this.PerfilLookUpEditCustom.TabIndex = 6;
            // 
            // SenhasDiferentesLabelControl
            // 
            this.SenhasDiferentesLabelControl.Appearance.ForeColor = System.Drawing.Color.Red;
            this.SenhasDiferentesLabelControl.Appearance.Options.UseForeColor = true;
            this.SenhasDiferentesLabelControl.Location = new System.Drawing.Point(332, 196);
            this.SenhasDiferentesLabelControl.Name = "SenhasDiferentesLabelControl";
            this.SenhasDiferentesLabelControl.Size = new System.Drawing.Size(300, 17);
            this.SenhasDiferentesLabelControl.TabIndex = 7;
            this.SenhasDiferentesLabelControl.Text = "A senha e a confirmação não conferem.";
            this.SenhasDiferentesLabelControl.Visible = false;
            // 
            // BloqueadoCheckBox
            // 
            this.BloqueadoCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BloqueadoCheckBox.Location = new System.Drawing.Point(332, 170);
            this.BloqueadoCheckBox.Name = "BloqueadoCheckBox";
            this.BloqueadoCheckBox.Size = new System.Drawing.Size(300, 22);
            this.BloqueadoCheckBox.TabIndex = 8;
            this.BloqueadoCheckBox.Text = "Bloqueado";
            // 
            // EditarUsuariosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 250);
            this.Controls.Add(this.UsuarioPanelControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditarUsuariosView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Usuário";
            this.Controls.SetChildIndex(this.UsuarioPanelControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            this.UsuarioPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NomeTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomeUsuarioTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneCelularEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenhaEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfirmacaoSenhaEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerfilLookUpEditCustom.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl UsuarioPanelControl;
        private Winforms.CustomControls.TextEditCustom NomeTextEditCustom;
        private Winforms.CustomControls.TextEditCustom NomeUsuarioTextEditCustom;
        private Winforms.CustomControls.TextEditCustom EmailTextEditCustom;
        private Winforms.CustomControls.CelularEditCustom TelefoneCelularEditCustom;
        private Winforms.CustomControls.SenhaEditCustom SenhaEditCustom;
        private Winforms.CustomControls.SenhaEditCustom ConfirmacaoSenhaEditCustom;
        private Winforms.CustomControls.LookUpEditCustom PerfilLookUpEditCustom;
        private DevExpress.XtraEditors.LabelControl SenhasDiferentesLabelControl;
        private System.Windows.Forms.CheckBox BloqueadoCheckBox;
    }
}
