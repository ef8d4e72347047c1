namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    partial class DashboardView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardView));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.SelecionarDashboardBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.CarregarMetaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PersonalizarBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NovoDashboardBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.VisualizadorDashboardViewer = new DevExpress.DashboardWin.DashboardViewer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisualizadorDashboardViewer)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.SelecionarDashboardBarButtonItem,
            this.CarregarMetaBarButtonItem,
            this.PersonalizarBarButtonItem,
            this.NovoDashboardBarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 5;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.Size = new System.Drawing.Size(946, 158);
            // 
            // SelecionarDashboardBarButtonItem
            // 
            this.SelecionarDashboardBarButtonItem.Caption = "Selecionar dashboard";
            this.SelecionarDashboardBarButtonItem.Id = 1;
            this.SelecionarDashboardBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SelecionarDashboardBarButtonItem.ImageOptions.SvgImage")));
            this.SelecionarDashboardBarButtonItem.Name = "SelecionarDashboardBarButtonItem";
            this.SelecionarDashboardBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.SelecionarDashboardBarButtonItem.Tag = "EXIBIR_DASHBOARD_GERAL";
            // 
            // CarregarMetaBarButtonItem
            // 
            this.CarregarMetaBarButtonItem.Caption = "Carregar meta";
            this.CarregarMetaBarButtonItem.Id = 2;
            this.CarregarMetaBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("CarregarMetaBarButtonItem.ImageOptions.SvgImage")));
            this.CarregarMetaBarButtonItem.Name = "CarregarMetaBarButtonItem";
            this.CarregarMetaBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.CarregarMetaBarButtonItem.Tag = "EXIBIR_DASHBOARD_GERAL";
            // 
            // PersonalizarBarButtonItem
            // 
            this.PersonalizarBarButtonItem.Caption = "Personalizar";
            this.PersonalizarBarButtonItem.Id = 3;
            this.PersonalizarBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("PersonalizarBarButtonItem.ImageOptions.SvgImage")));
            this.PersonalizarBarButtonItem.Name = "PersonalizarBarButtonItem";
            this.PersonalizarBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.PersonalizarBarButtonItem.Tag = "CRIAR_DASHBOARDS";
            // 
            // NovoDashboardBarButtonItem
            // 
            this.NovoDashboardBarButtonItem.Caption = "Novo dashboard";
            this.NovoDashboardBarButtonItem.Id = 4;
            this.NovoDashboardBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("NovoDashboardBarButtonItem.ImageOptions.SvgImage")));
            this.NovoDashboardBarButtonItem.Name = "NovoDashboardBarButtonItem";
            this.NovoDashboardBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.NovoDashboardBarButtonItem.Tag = "CRIAR_DASHBOARDS";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Acompanhamento";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.SelecionarDashboardBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.CarregarMetaBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.PersonalizarBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.NovoDashboardBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Dashboard";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // VisualizadorDashboardViewer
            // 
            this.VisualizadorDashboardViewer.AllowInspectAggregatedData = true;
            this.VisualizadorDashboardViewer.AllowInspectRawData = true;
            this.VisualizadorDashboardViewer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.VisualizadorDashboardViewer.Appearance.Options.UseBackColor = true;
            this.VisualizadorDashboardViewer.AsyncMode = true;
            this.VisualizadorDashboardViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VisualizadorDashboardViewer.Location = new System.Drawing.Point(0, 158);
            this.VisualizadorDashboardViewer.Name = "VisualizadorDashboardViewer";
            this.VisualizadorDashboardViewer.PopulateUnusedDataSources = true;
            this.VisualizadorDashboardViewer.Size = new System.Drawing.Size(946, 472);
            this.VisualizadorDashboardViewer.TabIndex = 1;
            // 
            // DashboardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 630);
            this.Controls.Add(this.VisualizadorDashboardViewer);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "DashboardView";
            this.Ribbon = this.ribbonControl1;
            this.Text = "Visualização de Dashboards";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisualizadorDashboardViewer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.DashboardWin.DashboardViewer VisualizadorDashboardViewer;
        private DevExpress.XtraBars.BarButtonItem SelecionarDashboardBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem CarregarMetaBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem PersonalizarBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NovoDashboardBarButtonItem;
    }
}
