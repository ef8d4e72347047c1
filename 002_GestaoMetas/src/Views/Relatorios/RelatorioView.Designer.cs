namespace GestaoMetas.Views.Relatorios
{
    partial class RelatorioView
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
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.FerramentasBar = new DevExpress.XtraBars.Bar();
            this.FiltrosBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.DocumentoPanelControl = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoPanelControl)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.FerramentasBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.FiltrosBarButtonItem});
            this.barManager1.MaxItemId = 1;
            // 
            // FerramentasBar
            // 
            this.FerramentasBar.BarName = "Ferramentas";
            this.FerramentasBar.DockCol = 0;
            this.FerramentasBar.DockRow = 0;
            this.FerramentasBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.FerramentasBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.FiltrosBarButtonItem)});
            this.FerramentasBar.Text = "Ferramentas";
            // 
            // FiltrosBarButtonItem
            // 
            this.FiltrosBarButtonItem.Caption = "Filtros";
            this.FiltrosBarButtonItem.Id = 0;
            this.FiltrosBarButtonItem.Name = "FiltrosBarButtonItem";
            this.FiltrosBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(600, 25);
            // 
            // DocumentoPanelControl
            // 
            this.DocumentoPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DocumentoPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentoPanelControl.Location = new System.Drawing.Point(0, 25);
            this.DocumentoPanelControl.Name = "DocumentoPanelControl";
            this.DocumentoPanelControl.Size = new System.Drawing.Size(600, 375);
            this.DocumentoPanelControl.TabIndex = 0;
            // 
            // RelatorioView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.DocumentoPanelControl);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RelatorioView";
            this.Text = "Relatório";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoPanelControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar FerramentasBar;
        private DevExpress.XtraBars.BarButtonItem FiltrosBarButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraEditors.PanelControl DocumentoPanelControl;
    }
}
