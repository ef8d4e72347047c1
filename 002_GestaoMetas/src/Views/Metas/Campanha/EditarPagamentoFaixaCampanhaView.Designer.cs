namespace GestaoMetas.Views.Metas.Campanha
{
    partial class EditarPagamentoFaixaCampanhaView
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl EditarPagamentoFaixaLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem ValorPagamentoLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem ValorBonusLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl FaixaLabelControl;
        private Winforms.CustomControls.ComboBoxEditCustom TipoPagamentoComboBoxEditCustom;
        private Winforms.CustomControls.TextEditCustom ValorPagamentoTextEditCustom;
        private Winforms.CustomControls.ComboBoxEditCustom TipoPagamentoBonusComboBoxEditCustom;
        private Winforms.CustomControls.TextEditCustom ValorBonusTextEditCustom;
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
            this.EditarPagamentoFaixaLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.FaixaLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TipoPagamentoComboBoxEditCustom = new Winforms.CustomControls.ComboBoxEditCustom();
            this.ValorPagamentoTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.TipoPagamentoBonusComboBoxEditCustom = new Winforms.CustomControls.ComboBoxEditCustom();
            this.ValorBonusTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.SalvarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CancelarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ValorPagamentoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ValorBonusLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.EditarPagamentoFaixaLayoutControl)).BeginInit();
            this.EditarPagamentoFaixaLayoutControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // EditarPagamentoFaixaLayoutControl
            // 
            this.EditarPagamentoFaixaLayoutControl.Controls.Add(this.FaixaLabelControl);
            this.EditarPagamentoFaixaLayoutControl.Controls.Add(this.TipoPagamentoComboBoxEditCustom);
            this.EditarPagamentoFaixaLayoutControl.Controls.Add(this.ValorPagamentoTextEditCustom);
            this.EditarPagamentoFaixaLayoutControl.Controls.Add(this.TipoPagamentoBonusComboBoxEditCustom);
            this.EditarPagamentoFaixaLayoutControl.Controls.Add(this.ValorBonusTextEditCustom);
            this.EditarPagamentoFaixaLayoutControl.Controls.Add(this.SalvarSimpleButton);
            this.EditarPagamentoFaixaLayoutControl.Controls.Add(this.CancelarSimpleButton);
            this.EditarPagamentoFaixaLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditarPagamentoFaixaLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.EditarPagamentoFaixaLayoutControl.Name = "EditarPagamentoFaixaLayoutControl";
            this.EditarPagamentoFaixaLayoutControl.Root = this.layoutControlGroup1;
            this.EditarPagamentoFaixaLayoutControl.Size = new System.Drawing.Size(400, 190);
            this.EditarPagamentoFaixaLayoutControl.TabIndex = 0;
            // 
            // FaixaLabelControl
            // 
            this.FaixaLabelControl.Name = "FaixaLabelControl";
            this.FaixaLabelControl.TabIndex = 0;
            this.FaixaLabelControl.Text = "Faixa";
            // 
            // TipoPagamentoComboBoxEditCustom
            // 
            this.TipoPagamentoComboBoxEditCustom.Name = "TipoPagamentoComboBoxEditCustom";
            this.TipoPagamentoComboBoxEditCustom.Properties.Items.AddRange(new object[] {
            "Percentual",
            "Valor"});
            this.TipoPagamentoComboBoxEditCustom.StyleController = this.EditarPagamentoFaixaLayoutControl;
            this.TipoPagamentoComboBoxEditCustom.TabIndex = 1;
            // 
            // ValorPagamentoTextEditCustom
            // 
            this.ValorPagamentoTextEditCustom.EditValue = 0m;
            this.ValorPagamentoTextEditCustom.Name = "ValorPagamentoTextEditCustom";
            this.ValorPagamentoTextEditCustom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.ValorPagamentoTextEditCustom.Properties.MaskSettings.Set("mask", "n");
            this.ValorPagamentoTextEditCustom.Properties.UseMaskAsDisplayFormat = true;
            this.ValorPagamentoTextEditCustom.StyleController = this.EditarPagamentoFaixaLayoutControl;
            this.ValorPagamentoTextEditCustom.TabIndex = 2;
            // 
            // TipoPagamentoBonusComboBoxEditCustom
            // 
            this.TipoPagamentoBonusComboBoxEditCustom.Name = "TipoPagamentoBonusComboBoxEditCustom";
            this.TipoPagamentoBonusComboBoxEditCustom.Properties.Items.AddRange(new object[] {
            "Percentual",
            "Valor"});
            this.TipoPagamentoBonusComboBoxEditCustom.StyleController = this.EditarPagamentoFaixaLayoutControl;
            this.TipoPagamentoBonusComboBoxEditCustom.TabIndex = 3;
            // 
            // ValorBonusTextEditCustom
            // 
            this.ValorBonusTextEditCustom.EditValue = 0m;
            this.ValorBonusTextEditCustom.Name = "ValorBonusTextEditCustom";
            this.ValorBonusTextEditCustom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.ValorBonusTextEditCustom.Properties.MaskSettings.Set("mask", "n");
            this.ValorBonusTextEditCustom.Properties.UseMaskAsDisplayFormat = true;
            this.ValorBonusTextEditCustom.StyleController = this.EditarPagamentoFaixaLayoutControl;
            this.ValorBonusTextEditCustom.TabIndex = 4;
            // 
            // SalvarSimpleButton
            // 
            this.SalvarSimpleButton.Name = "SalvarSimpleButton";
            this.SalvarSimpleButton.StyleController = this.EditarPagamentoFaixaLayoutControl;
            this.SalvarSimpleButton.TabIndex = 5;
            this.SalvarSimpleButton.Text = "Salvar";
            // 
            // CancelarSimpleButton
            // 
            this.CancelarSimpleButton.Name = "CancelarSimpleButton";
            this.CancelarSimpleButton.StyleController = this.EditarPagamentoFaixaLayoutControl;
            this.CancelarSimpleButton.TabIndex = 6;
            this.CancelarSimpleButton.Text = "Cancelar";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.ValorPagamentoLayoutControlItem,
            this.layoutControlItem4,
            this.ValorBonusLayoutControlItem,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 190);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.FaixaLabelControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.TipoPagamentoComboBoxEditCustom;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(190, 46);
            this.layoutControlItem2.Text = "Tipo pagamento";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // ValorPagamentoLayoutControlItem
            // 
            this.ValorPagamentoLayoutControlItem.Control = this.ValorPagamentoTextEditCustom;
            this.ValorPagamentoLayoutControlItem.Location = new System.Drawing.Point(190, 28);
            this.ValorPagamentoLayoutControlItem.Name = "ValorPagamentoLayoutControlItem";
            this.ValorPagamentoLayoutControlItem.Size = new System.Drawing.Size(190, 46);
            this.ValorPagamentoLayoutControlItem.Text = "Percentual %";
            this.ValorPagamentoLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.TipoPagamentoBonusComboBoxEditCustom;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(190, 46);
            this.layoutControlItem4.Text = "Tipo pagamento bônus";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // ValorBonusLayoutControlItem
            // 
            this.ValorBonusLayoutControlItem.Control = this.ValorBonusTextEditCustom;
            this.ValorBonusLayoutControlItem.Location = new System.Drawing.Point(190, 82);
            this.ValorBonusLayoutControlItem.Name = "ValorBonusLayoutControlItem";
            this.ValorBonusLayoutControlItem.Size = new System.Drawing.Size(190, 46);
            this.ValorBonusLayoutControlItem.Text = "Percentual %";
            this.ValorBonusLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.CancelarSimpleButton;
            this.layoutControlItem6.Location = new System.Drawing.Point(140, 136);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(120, 34);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.SalvarSimpleButton;
            this.layoutControlItem7.Location = new System.Drawing.Point(260, 136);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(120, 34);
            this.layoutControlItem7.TextVisible = false;
            // 
            // EditarPagamentoFaixaCampanhaView
            // 
            this.AcceptButton = this.SalvarSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelarSimpleButton;
            this.ClientSize = new System.Drawing.Size(400, 190);
            this.Controls.Add(this.EditarPagamentoFaixaLayoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditarPagamentoFaixaCampanhaView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pagamento da faixa";
            ((System.ComponentModel.ISupportInitialize)(this.EditarPagamentoFaixaLayoutControl)).EndInit();
            this.EditarPagamentoFaixaLayoutControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
