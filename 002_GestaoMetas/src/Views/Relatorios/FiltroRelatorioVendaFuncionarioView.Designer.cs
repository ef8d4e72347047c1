namespace GestaoMetas.Views.Relatorios
{
    partial class FiltroRelatorioVendaFuncionarioView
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
            this.FilialSearchButtonEditCustom = new Winforms.CustomControls.SearchButtonEditCustom();
            this.FuncionarioSearchButtonEditCustom = new Winforms.CustomControls.SearchButtonEditCustom();
            this.AgrupamentoProdutoSearchButtonEditCustom = new Winforms.CustomControls.SearchButtonEditCustom();
            this.BotoesPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.FiltrarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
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
            this.FiltrosPanelControl.Controls.Add(this.PeriodoInicioDateEdit);
            this.FiltrosPanelControl.Controls.Add(this.PeriodoTerminoDateEdit);
            this.FiltrosPanelControl.Controls.Add(this.FilialSearchButtonEditCustom);
            this.FiltrosPanelControl.Controls.Add(this.FuncionarioSearchButtonEditCustom);
            this.FiltrosPanelControl.Controls.Add(this.AgrupamentoProdutoSearchButtonEditCustom);
            this.FiltrosPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FiltrosPanelControl.Location = new System.Drawing.Point(0, 0);
            this.FiltrosPanelControl.Name = "FiltrosPanelControl";
            this.FiltrosPanelControl.Size = new System.Drawing.Size(480, 220);
            this.FiltrosPanelControl.TabIndex = 0;
            // 
            // PeriodoInicioDateEdit
            // 
            this.PeriodoInicioDateEdit.Location = new System.Drawing.Point(12, 12);
            this.PeriodoInicioDateEdit.Name = "PeriodoInicioDateEdit";
            this.PeriodoInicioDateEdit.Properties.AdvancedModeOptions.Label = "Período inicial";
            this.PeriodoInicioDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.PeriodoInicioDateEdit.Size = new System.Drawing.Size(224, 42);
            this.PeriodoInicioDateEdit.TabIndex = 0;
            // 
            // PeriodoTerminoDateEdit
            // 
            this.PeriodoTerminoDateEdit.Location = new System.Drawing.Point(244, 12);
            this.PeriodoTerminoDateEdit.Name = "PeriodoTerminoDateEdit";
            this.PeriodoTerminoDateEdit.Properties.AdvancedModeOptions.Label = "Período final";
            this.PeriodoTerminoDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.PeriodoTerminoDateEdit.Size = new System.Drawing.Size(224, 42);
            this.PeriodoTerminoDateEdit.TabIndex = 1;
            // 
            // FilialSearchButtonEditCustom
            // 
            this.FilialSearchButtonEditCustom.CanClear = true;
            this.FilialSearchButtonEditCustom.Id = 0;
            this.FilialSearchButtonEditCustom.Label = "Filial";
            this.FilialSearchButtonEditCustom.Location = new System.Drawing.Point(12, 62);
            this.FilialSearchButtonEditCustom.Name = "FilialSearchButtonEditCustom";
            this.FilialSearchButtonEditCustom.ShowId = true;
            this.FilialSearchButtonEditCustom.Size = new System.Drawing.Size(456, 42);
            this.FilialSearchButtonEditCustom.TabIndex = 2;
            this.FilialSearchButtonEditCustom.Value = "";
            // 
            // FuncionarioSearchButtonEditCustom
            // 
            this.FuncionarioSearchButtonEditCustom.CanClear = true;
            this.FuncionarioSearchButtonEditCustom.Id = 0;
            this.FuncionarioSearchButtonEditCustom.Label = "Funcionário";
            this.FuncionarioSearchButtonEditCustom.Location = new System.Drawing.Point(12, 112);
            this.FuncionarioSearchButtonEditCustom.Name = "FuncionarioSearchButtonEditCustom";
            this.FuncionarioSearchButtonEditCustom.ShowId = true;
            this.FuncionarioSearchButtonEditCustom.Size = new System.Drawing.Size(456, 42);
            this.FuncionarioSearchButtonEditCustom.TabIndex = 3;
            this.FuncionarioSearchButtonEditCustom.Value = "";
            // 
            // AgrupamentoProdutoSearchButtonEditCustom
            // 
            this.AgrupamentoProdutoSearchButtonEditCustom.CanClear = true;
            this.AgrupamentoProdutoSearchButtonEditCustom.Id = 0;
            this.AgrupamentoProdutoSearchButtonEditCustom.Label = "Agrupamento de produtos";
            this.AgrupamentoProdutoSearchButtonEditCustom.Location = new System.Drawing.Point(12, 162);
            this.AgrupamentoProdutoSearchButtonEditCustom.Name = "AgrupamentoProdutoSearchButtonEditCustom";
            this.AgrupamentoProdutoSearchButtonEditCustom.ShowId = true;
            this.AgrupamentoProdutoSearchButtonEditCustom.Size = new System.Drawing.Size(456, 42);
            this.AgrupamentoProdutoSearchButtonEditCustom.TabIndex = 4;
            this.AgrupamentoProdutoSearchButtonEditCustom.Value = "";
            // 
            // BotoesPanelControl
            // 
            this.BotoesPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BotoesPanelControl.Controls.Add(this.FiltrarSimpleButton);
            this.BotoesPanelControl.Controls.Add(this.CancelarSimpleButton);
            this.BotoesPanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BotoesPanelControl.Location = new System.Drawing.Point(0, 220);
            this.BotoesPanelControl.Name = "BotoesPanelControl";
            this.BotoesPanelControl.Size = new System.Drawing.Size(480, 46);
            this.BotoesPanelControl.TabIndex = 1;
            // 
            // FiltrarSimpleButton
            // 
            this.FiltrarSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FiltrarSimpleButton.Location = new System.Drawing.Point(260, 8);
            this.FiltrarSimpleButton.Name = "FiltrarSimpleButton";
            this.FiltrarSimpleButton.Size = new System.Drawing.Size(100, 30);
            this.FiltrarSimpleButton.TabIndex = 0;
            this.FiltrarSimpleButton.Text = "Filtrar";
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
            // FiltroRelatorioVendaFuncionarioView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelarSimpleButton;
            this.ClientSize = new System.Drawing.Size(480, 266);
            this.Controls.Add(this.FiltrosPanelControl);
            this.Controls.Add(this.BotoesPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltroRelatorioVendaFuncionarioView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtros - Venda de Funcionários por Agrupamento";
            ((System.ComponentModel.ISupportInitialize)(this.FiltrosPanelControl)).EndInit();
            this.FiltrosPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BotoesPanelControl)).EndInit();
            this.BotoesPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl FiltrosPanelControl;
        private Winforms.CustomControls.DateEditCustom PeriodoInicioDateEdit;
        private Winforms.CustomControls.DateEditCustom PeriodoTerminoDateEdit;
        private Winforms.CustomControls.SearchButtonEditCustom FilialSearchButtonEditCustom;
        private Winforms.CustomControls.SearchButtonEditCustom FuncionarioSearchButtonEditCustom;
        private Winforms.CustomControls.SearchButtonEditCustom AgrupamentoProdutoSearchButtonEditCustom;
        private DevExpress.XtraEditors.PanelControl BotoesPanelControl;
        private DevExpress.XtraEditors.SimpleButton FiltrarSimpleButton;
        private DevExpress.XtraEditors.SimpleButton CancelarSimpleButton;
    }
}
