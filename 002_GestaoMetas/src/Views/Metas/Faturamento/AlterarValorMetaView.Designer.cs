namespace GestaoMetas.Views.Metas.Faturamento
{
    partial class AlterarValorMetaView
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl AlterarValorMetaLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Winforms.CustomControls.MoedaEditCustom ValorAtualMoedaEditCustom;
        private Winforms.CustomControls.TextEditCustom PercentualTextEditCustom;
        private Winforms.CustomControls.MoedaEditCustom ValorNovoMoedaEditCustom;
        private DevExpress.XtraEditors.SimpleButton SalvarSimpleButton;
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
            this.AlterarValorMetaLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.ValorAtualMoedaEditCustom = new Winforms.CustomControls.MoedaEditCustom();
            this.PercentualTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.ValorNovoMoedaEditCustom = new Winforms.CustomControls.MoedaEditCustom();
            this.SalvarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CancelarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.AlterarValorMetaLayoutControl)).BeginInit();
            this.AlterarValorMetaLayoutControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // AlterarValorMetaLayoutControl
            // 
            this.AlterarValorMetaLayoutControl.Controls.Add(this.ValorAtualMoedaEditCustom);
            this.AlterarValorMetaLayoutControl.Controls.Add(this.PercentualTextEditCustom);
            this.AlterarValorMetaLayoutControl.Controls.Add(this.ValorNovoMoedaEditCustom);
            this.AlterarValorMetaLayoutControl.Controls.Add(this.SalvarSimpleButton);
            this.AlterarValorMetaLayoutControl.Controls.Add(this.CancelarSimpleButton);
            this.AlterarValorMetaLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlterarValorMetaLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.AlterarValorMetaLayoutControl.Name = "AlterarValorMetaLayoutControl";
            this.AlterarValorMetaLayoutControl.Root = this.layoutControlGroup1;
            this.AlterarValorMetaLayoutControl.Size = new System.Drawing.Size(470, 110);
            this.AlterarValorMetaLayoutControl.TabIndex = 0;
            // 
            // ValorAtualMoedaEditCustom
            // 
            this.ValorAtualMoedaEditCustom.Name = "ValorAtualMoedaEditCustom";
            this.ValorAtualMoedaEditCustom.Properties.ReadOnly = true;
            this.ValorAtualMoedaEditCustom.StyleController = this.AlterarValorMetaLayoutControl;
            this.ValorAtualMoedaEditCustom.TabStop = false;
            this.ValorAtualMoedaEditCustom.TabIndex = 0;
            // 
            // PercentualTextEditCustom
            // 
            this.PercentualTextEditCustom.Name = "PercentualTextEditCustom";
            this.PercentualTextEditCustom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.PercentualTextEditCustom.Properties.MaskSettings.Set("mask", "n2");
            this.PercentualTextEditCustom.Properties.UseMaskAsDisplayFormat = true;
            this.PercentualTextEditCustom.StyleController = this.AlterarValorMetaLayoutControl;
            this.PercentualTextEditCustom.TabIndex = 2;
            // 
            // ValorNovoMoedaEditCustom
            // 
            this.ValorNovoMoedaEditCustom.Name = "ValorNovoMoedaEditCustom";
            this.ValorNovoMoedaEditCustom.StyleController = this.AlterarValorMetaLayoutControl;
            this.ValorNovoMoedaEditCustom.TabIndex = 1;
            // 
            // SalvarSimpleButton
            // 
            this.SalvarSimpleButton.Name = "SalvarSimpleButton";
            this.SalvarSimpleButton.StyleController = this.AlterarValorMetaLayoutControl;
            this.SalvarSimpleButton.TabIndex = 3;
            this.SalvarSimpleButton.Text = "(Enter) Salvar";
            // 
            // CancelarSimpleButton
            // 
            this.CancelarSimpleButton.Name = "CancelarSimpleButton";
            this.CancelarSimpleButton.StyleController = this.AlterarValorMetaLayoutControl;
            this.CancelarSimpleButton.TabIndex = 4;
            this.CancelarSimpleButton.Text = "(Esc) Cancelar";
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(470, 110);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ValorAtualMoedaEditCustom;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(150, 46);
            this.layoutControlItem1.Text = "Valor atual";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PercentualTextEditCustom;
            this.layoutControlItem2.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 46);
            this.layoutControlItem2.Text = "Percentual %";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ValorNovoMoedaEditCustom;
            this.layoutControlItem3.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 46);
            this.layoutControlItem3.Text = "Novo valor R$";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.CancelarSimpleButton;
            this.layoutControlItem4.Location = new System.Drawing.Point(190, 56);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(130, 34);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.SalvarSimpleButton;
            this.layoutControlItem5.Location = new System.Drawing.Point(320, 56);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(130, 34);
            this.layoutControlItem5.TextVisible = false;
            // 
            // AlterarValorMetaView
            // 
            this.AcceptButton = this.SalvarSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelarSimpleButton;
            this.ClientSize = new System.Drawing.Size(470, 110);
            this.Controls.Add(this.AlterarValorMetaLayoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlterarValorMetaView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alterar valor da meta";
            ((System.ComponentModel.ISupportInitialize)(this.AlterarValorMetaLayoutControl)).EndInit();
            this.AlterarValorMetaLayoutControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
