namespace GestaoMetas.Views.Metas.Faturamento
{
    partial class NovoPeridoViewModel
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl NovoPeriodoLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Winforms.CustomControls.DateEditCustom InicioDateEdit;
        private Winforms.CustomControls.DateEditCustom TerminoDateEdit;
        private System.Windows.Forms.CheckBox ReplicarIntervaloCheckBox;
        private DevExpress.XtraEditors.SimpleButton ConfirmarSimpleButton;
        private DevExpress.XtraEditors.SimpleButton CancelarSimpleButton;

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
            this.NovoPeriodoLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.InicioDateEdit = new Winforms.CustomControls.DateEditCustom();
            this.TerminoDateEdit = new Winforms.CustomControls.DateEditCustom();
            this.ReplicarIntervaloCheckBox = new System.Windows.Forms.CheckBox();
            this.ConfirmarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CancelarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.NovoPeriodoLayoutControl)).BeginInit();
            this.NovoPeriodoLayoutControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // NovoPeriodoLayoutControl
            // 
            this.NovoPeriodoLayoutControl.Controls.Add(this.InicioDateEdit);
            this.NovoPeriodoLayoutControl.Controls.Add(this.TerminoDateEdit);
            this.NovoPeriodoLayoutControl.Controls.Add(this.ReplicarIntervaloCheckBox);
            this.NovoPeriodoLayoutControl.Controls.Add(this.ConfirmarSimpleButton);
            this.NovoPeriodoLayoutControl.Controls.Add(this.CancelarSimpleButton);
            this.NovoPeriodoLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NovoPeriodoLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.NovoPeriodoLayoutControl.Name = "NovoPeriodoLayoutControl";
            this.NovoPeriodoLayoutControl.Root = this.layoutControlGroup1;
            this.NovoPeriodoLayoutControl.Size = new System.Drawing.Size(340, 140);
            this.NovoPeriodoLayoutControl.TabIndex = 0;
            // 
            // InicioDateEdit
            // 
            this.InicioDateEdit.Name = "InicioDateEdit";
            this.InicioDateEdit.StyleController = this.NovoPeriodoLayoutControl;
            this.InicioDateEdit.TabIndex = 0;
            // 
            // TerminoDateEdit
            // 
            this.TerminoDateEdit.Name = "TerminoDateEdit";
            this.TerminoDateEdit.StyleController = this.NovoPeriodoLayoutControl;
            this.TerminoDateEdit.TabIndex = 1;
            // 
            // ReplicarIntervaloCheckBox
            // 
            this.ReplicarIntervaloCheckBox.Name = "ReplicarIntervaloCheckBox";
            this.ReplicarIntervaloCheckBox.TabIndex = 2;
            this.ReplicarIntervaloCheckBox.Text = "Replicar o intervalo nos meses seguintes";
            this.ReplicarIntervaloCheckBox.UseVisualStyleBackColor = true;
            // 
            // ConfirmarSimpleButton
            // 
            this.ConfirmarSimpleButton.Name = "ConfirmarSimpleButton";
            this.ConfirmarSimpleButton.StyleController = this.NovoPeriodoLayoutControl;
            this.ConfirmarSimpleButton.TabIndex = 3;
            this.ConfirmarSimpleButton.Text = "Confirmar";
            // 
            // CancelarSimpleButton
            // 
            this.CancelarSimpleButton.Name = "CancelarSimpleButton";
            this.CancelarSimpleButton.StyleController = this.NovoPeriodoLayoutControl;
            this.CancelarSimpleButton.TabIndex = 4;
            this.CancelarSimpleButton.Text = "Cancelar";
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(340, 140);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.InicioDateEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(160, 46);
            this.layoutControlItem1.Text = "Início";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.TerminoDateEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(160, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(160, 46);
            this.layoutControlItem2.Text = "Término";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ReplicarIntervaloCheckBox;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(320, 26);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.CancelarSimpleButton;
            this.layoutControlItem4.Location = new System.Drawing.Point(80, 86);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(120, 34);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ConfirmarSimpleButton;
            this.layoutControlItem5.Location = new System.Drawing.Point(200, 86);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(120, 34);
            this.layoutControlItem5.TextVisible = false;
            // 
            // NovoPeridoViewModel
            // 
            this.AcceptButton = this.ConfirmarSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelarSimpleButton;
            this.ClientSize = new System.Drawing.Size(340, 140);
            this.Controls.Add(this.NovoPeriodoLayoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NovoPeridoViewModel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Novo período";
            ((System.ComponentModel.ISupportInitialize)(this.NovoPeriodoLayoutControl)).EndInit();
            this.NovoPeriodoLayoutControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
