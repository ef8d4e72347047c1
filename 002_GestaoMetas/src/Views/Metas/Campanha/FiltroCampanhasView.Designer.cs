namespace GestaoMetas.Views.Metas.Campanha
{
    partial class FiltroCampanhasView
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl FiltroCampanhasLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private Winforms.CustomControls.SearchButtonEditCustom FilialSearchButtonEditCustom;
        private Winforms.CustomControls.DateEditCustom InicioDateEdit;
        private Winforms.CustomControls.DateEditCustom TerminoDateEdit;
        private Winforms.CustomControls.LookUpEditCustom TipoMetaLookUpEditCustom;
        private Winforms.CustomControls.LookUpEditCustom TipoAgrupamentoLookUpEditCustom;
        private Winforms.CustomControls.LookUpEditCustom SituacaoLookUpEditCustom;
        private DevExpress.XtraEditors.SimpleButton FiltrarSimpleButton;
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
            this.FiltroCampanhasLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.FilialSearchButtonEditCustom = new Winforms.CustomControls.SearchButtonEditCustom();
            this.InicioDateEdit = new Winforms.CustomControls.DateEditCustom();
            this.TerminoDateEdit = new Winforms.CustomControls.DateEditCustom();
            this.TipoMetaLookUpEditCustom = new Winforms.CustomControls.LookUpEditCustom();
            this.TipoAgrupamentoLookUpEditCustom = new Winforms.CustomControls.LookUpEditCustom();
            this.SituacaoLookUpEditCustom = new Winforms.CustomControls.LookUpEditCustom();
            this.FiltrarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CancelarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroCampanhasLayoutControl)).BeginInit();
            this.FiltroCampanhasLayoutControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // FiltroCampanhasLayoutControl
            // 
            this.FiltroCampanhasLayoutControl.Controls.Add(this.FilialSearchButtonEditCustom);
            this.FiltroCampanhasLayoutControl.Controls.Add(this.InicioDateEdit);
            this.FiltroCampanhasLayoutControl.Controls.Add(this.TerminoDateEdit);
            this.FiltroCampanhasLayoutControl.Controls.Add(this.TipoMetaLookUpEditCustom);
            this.FiltroCampanhasLayoutControl.Controls.Add(this.TipoAgrupamentoLookUpEditCustom);
            this.FiltroCampanhasLayoutControl.Controls.Add(this.SituacaoLookUpEditCustom);
            this.FiltroCampanhasLayoutControl.Controls.Add(this.FiltrarSimpleButton);
            this.FiltroCampanhasLayoutControl.Controls.Add(this.CancelarSimpleButton);
            this.FiltroCampanhasLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FiltroCampanhasLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.FiltroCampanhasLayoutControl.Name = "FiltroCampanhasLayoutControl";
            this.FiltroCampanhasLayoutControl.Root = this.layoutControlGroup1;
            this.FiltroCampanhasLayoutControl.Size = new System.Drawing.Size(480, 200);
            this.FiltroCampanhasLayoutControl.TabIndex = 0;
            // 
            // FilialSearchButtonEditCustom
            // 
            this.FilialSearchButtonEditCustom.CanClear = true;
            this.FilialSearchButtonEditCustom.Id = 0;
            this.FilialSearchButtonEditCustom.Label = "Filial";
            this.FilialSearchButtonEditCustom.Name = "FilialSearchButtonEditCustom";
            this.FilialSearchButtonEditCustom.TabIndex = 0;
            this.FilialSearchButtonEditCustom.Value = "";
            // 
            // InicioDateEdit
            // 
            this.InicioDateEdit.Name = "InicioDateEdit";
            this.InicioDateEdit.StyleController = this.FiltroCampanhasLayoutControl;
            this.InicioDateEdit.TabIndex = 1;
            // 
            // TerminoDateEdit
            // 
            this.TerminoDateEdit.Name = "TerminoDateEdit";
            this.TerminoDateEdit.StyleController = this.FiltroCampanhasLayoutControl;
            this.TerminoDateEdit.TabIndex = 2;
            // 
            // TipoMetaLookUpEditCustom
            // 
            this.TipoMetaLookUpEditCustom.Name = "TipoMetaLookUpEditCustom";
            this.TipoMetaLookUpEditCustom.StyleController = this.FiltroCampanhasLayoutControl;
            this.TipoMetaLookUpEditCustom.TabIndex = 3;
            // 
            // TipoAgrupamentoLookUpEditCustom
            // 
            this.TipoAgrupamentoLookUpEditCustom.Name = "TipoAgrupamentoLookUpEditCustom";
            this.TipoAgrupamentoLookUpEditCustom.StyleController = this.FiltroCampanhasLayoutControl;
            this.TipoAgrupamentoLookUpEditCustom.TabIndex = 4;
            // 
            // SituacaoLookUpEditCustom
            // 
            this.SituacaoLookUpEditCustom.Name = "SituacaoLookUpEditCustom";
            this.SituacaoLookUpEditCustom.StyleController = this.FiltroCampanhasLayoutControl;
            this.SituacaoLookUpEditCustom.TabIndex = 5;
            // 
            // FiltrarSimpleButton
            // 
            this.FiltrarSimpleButton.Name = "FiltrarSimpleButton";
            this.FiltrarSimpleButton.StyleController = this.FiltroCampanhasLayoutControl;
            this.FiltrarSimpleButton.TabIndex = 6;
            this.FiltrarSimpleButton.Text = "Filtrar";
            // 
            // CancelarSimpleButton
            // 
            this.CancelarSimpleButton.Name = "CancelarSimpleButton";
            this.CancelarSimpleButton.StyleController = this.FiltroCampanhasLayoutControl;
            this.CancelarSimpleButton.TabIndex = 7;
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
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroup1.Size = new System.Drawing.Size(480, 200);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.FilialSearchButtonEditCustom;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(460, 46);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.InicioDateEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 46);
            this.layoutControlItem2.Text = "Início";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.TerminoDateEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(155, 50);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 46);
            this.layoutControlItem3.Text = "Término";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.SituacaoLookUpEditCustom;
            this.layoutControlItem4.Location = new System.Drawing.Point(310, 50);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(150, 46);
            this.layoutControlItem4.Text = "Situação";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.TipoMetaLookUpEditCustom;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(228, 46);
            this.layoutControlItem5.Text = "Tipo da meta";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.TipoAgrupamentoLookUpEditCustom;
            this.layoutControlItem6.Location = new System.Drawing.Point(232, 100);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(228, 46);
            this.layoutControlItem6.Text = "Agrupamento";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.CancelarSimpleButton;
            this.layoutControlItem7.Location = new System.Drawing.Point(220, 150);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(120, 34);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.FiltrarSimpleButton;
            this.layoutControlItem8.Location = new System.Drawing.Point(340, 150);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(120, 34);
            this.layoutControlItem8.TextVisible = false;
            // 
            // FiltroCampanhasView
            // 
            this.AcceptButton = this.FiltrarSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelarSimpleButton;
            this.ClientSize = new System.Drawing.Size(480, 200);
            this.Controls.Add(this.FiltroCampanhasLayoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltroCampanhasView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filtrar campanhas";
            ((System.ComponentModel.ISupportInitialize)(this.FiltroCampanhasLayoutControl)).EndInit();
            this.FiltroCampanhasLayoutControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
