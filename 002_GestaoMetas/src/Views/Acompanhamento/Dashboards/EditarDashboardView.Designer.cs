namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    partial class EditarDashboardView
    {
        private System.ComponentModel.IContainer components = null;

        // Dispose(bool) fica em EditarDashboardView.cs.

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EditorDashboardDesigner = new DevExpress.DashboardWin.DashboardDesigner();
            this.ribbonControl1 = this.EditorDashboardDesigner.CreateRibbon();
            this.dashboardDesignRibbonPageGroup1 = this.ribbonControl1.Pages[0].Groups[0];
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditorDashboardDesigner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(1100, 158);
            // 
            // dashboardDesignRibbonPageGroup1
            // 
            this.dashboardDesignRibbonPageGroup1.Name = "dashboardDesignRibbonPageGroup1";
            // 
            // EditorDashboardDesigner
            // 
            this.EditorDashboardDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorDashboardDesigner.Location = new System.Drawing.Point(0, 158);
            this.EditorDashboardDesigner.Name = "EditorDashboardDesigner";
            this.EditorDashboardDesigner.Size = new System.Drawing.Size(1100, 542);
            this.EditorDashboardDesigner.TabIndex = 0;
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("security_unlock", "image://svgimages/icon builder/security_unlock.svg");
            this.svgImageCollection1.Add("security_lock", "image://svgimages/icon builder/security_lock.svg");
            this.svgImageCollection1.Add("security_visibility", "image://svgimages/icon builder/security_visibility.svg");
            this.svgImageCollection1.Add("security_visibilityoff", "image://svgimages/icon builder/security_visibilityoff.svg");
            // 
            // EditarDashboardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.EditorDashboardDesigner);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "EditarDashboardView";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Editando Dashboard - Gestão de Metas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditorDashboardDesigner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.DashboardWin.DashboardDesigner EditorDashboardDesigner;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup dashboardDesignRibbonPageGroup1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraBars.BarButtonItem _permitirEdicaoBarButton;
        private DevExpress.XtraBars.BarButtonItem _alterarSituacaoBarButton;
    }
}
