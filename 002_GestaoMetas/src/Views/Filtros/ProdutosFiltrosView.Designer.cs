namespace GestaoMetas.Views.Filtros
{
    partial class ProdutosFiltrosView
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
            this.AplicarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CancelarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // AplicarSimpleButton
            // 
            this.AplicarSimpleButton.Location = new System.Drawing.Point(16, 16);
            this.AplicarSimpleButton.Name = "AplicarSimpleButton";
            this.AplicarSimpleButton.Size = new System.Drawing.Size(130, 34);
            this.AplicarSimpleButton.TabIndex = 0;
            this.AplicarSimpleButton.Text = "Aplicar";
            // 
            // CancelarSimpleButton
            // 
            this.CancelarSimpleButton.Location = new System.Drawing.Point(154, 16);
            this.CancelarSimpleButton.Name = "CancelarSimpleButton";
            this.CancelarSimpleButton.Size = new System.Drawing.Size(130, 34);
            this.CancelarSimpleButton.TabIndex = 1;
            this.CancelarSimpleButton.Text = "Cancelar";
            // 
            // ProdutosFiltrosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 66);
            this.Controls.Add(this.AplicarSimpleButton);
            this.Controls.Add(this.CancelarSimpleButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProdutosFiltrosView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filtros de Produtos";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton AplicarSimpleButton;
        private DevExpress.XtraEditors.SimpleButton CancelarSimpleButton;
    }
}
