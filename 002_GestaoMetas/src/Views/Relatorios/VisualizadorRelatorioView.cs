/*
 * Shows a report viewer form with a tree of report names on the left and a display panel on the
 * right. Selecting a tree node raises AlterouRelatorio, and the caller then hands a document
 * source to CarregarRelatorio, which fills the panel and forwards the report's filter-button
 * clicks. ShowAwait and CloseAwait share the stored overlay handle to cover and uncover the
 * display panel while work runs.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using System;
using System.Windows.Forms;

namespace GestaoMetas.Views.Relatorios
{
    public class VisualizadorRelatorioView : DevExpress.XtraEditors.XtraForm, IVisualizadorRelatorioView
    {
        private readonly OverlayWindowOptions _overlayWindowOptions;
        private IOverlaySplashScreenHandle _overlayHandle;

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Panel ExibicaoRelatorio;
        private TreeView RelatoriosTreeView;
        private Label label1;
        private DevExpress.XtraEditors.PanelControl MensagemPanelControl;

        public string RelatorioSelecionado
        {
            get
            {
                // With no node selected, the name falls back to "Vendas", the root node added in
                // PopularTreeListView.
                return RelatoriosTreeView.SelectedNode?.Text ?? "Vendas";
            }
        }
        public event EventHandler AlterouRelatorio;
        public event EventHandler FiltrosBarButtonItemClickEvent;

        public VisualizadorRelatorioView()
        {
            InitializeComponent();

            _overlayWindowOptions = new OverlayWindowOptions(opacity: 0.39215686274509803);
            _overlayWindowOptions.AnimationType = WaitAnimationType.Default;
            _overlayWindowOptions.ImageSize = new System.Drawing.Size(50, 50);

            RelatoriosTreeView.AfterSelect += (s, e) => AlterouRelatorio(s, e);

            MapearEventos();
        }

        private void MapearEventos()
        {
            PopularTreeListView();
        }

        private void PopularTreeListView()
        {
            RelatoriosTreeView.Nodes.Add("Vendas");
            // The one report sits as a child of the "Vendas" root, and ExpandAll makes it visible
            // without a click.
            RelatoriosTreeView.Nodes[0].Nodes.Add("Venda de Funcionários por Agrupamento");
            RelatoriosTreeView.ExpandAll();
        }

        public void CarregarRelatorio(IDocumentSource relatorio)
        {
            var view = new RelatorioView(relatorio, true);

            // Clearing also removes the placeholder message panel, so after the first load only
            // the newest report view remains.
            ExibicaoRelatorio.Controls.Clear();
            view.Height = this.ExibicaoRelatorio.Height;
            view.Width = this.ExibicaoRelatorio.Width;

            this.ExibicaoRelatorio.Controls.Add(view);

            // Sender and arguments from the report view are passed on unchanged to this form's
            // subscribers.
            view.FiltrosBarButtonItemClickEvent += (s, e) => FiltrosBarButtonItemClickEvent?.Invoke(s, e);
            view.Show();
        }

        public void ShowAwait()
        {
            _overlayHandle = SplashScreenManager.ShowOverlayForm(ExibicaoRelatorio, _overlayWindowOptions);
        }

        public void CloseAwait()
        {
            // Returns quietly when ShowAwait was never called.
            if (_overlayHandle == null)
                return;

            _overlayHandle.Close();
        }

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
            this.panel1 = new Panel();
            this.RelatoriosTreeView = new TreeView();
            this.ExibicaoRelatorio = new Panel();
            this.MensagemPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new Label();
            this.panel1.SuspendLayout();
            this.ExibicaoRelatorio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MensagemPanelControl)).BeginInit();
            this.MensagemPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel1.Controls.Add(this.RelatoriosTreeView);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(283, 426);
            this.panel1.TabIndex = 0;
            // 
            // RelatoriosTreeView
            // 
            this.RelatoriosTreeView.CausesValidation = false;
            this.RelatoriosTreeView.Dock = DockStyle.Fill;
            this.RelatoriosTreeView.Location = new System.Drawing.Point(0, 0);
            this.RelatoriosTreeView.Name = "RelatoriosTreeView";
            this.RelatoriosTreeView.Size = new System.Drawing.Size(283, 426);
            this.RelatoriosTreeView.TabIndex = 0;
            // 
            // ExibicaoRelatorio
            // 
            this.ExibicaoRelatorio.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ExibicaoRelatorio.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ExibicaoRelatorio.BorderStyle = BorderStyle.FixedSingle;
            this.ExibicaoRelatorio.Controls.Add(this.MensagemPanelControl);
            this.ExibicaoRelatorio.Location = new System.Drawing.Point(301, 12);
            this.ExibicaoRelatorio.Name = "ExibicaoRelatorio";
            this.ExibicaoRelatorio.Size = new System.Drawing.Size(487, 426);
            this.ExibicaoRelatorio.TabIndex = 1;
            // 
            // MensagemPanelControl
            // 
            this.MensagemPanelControl.Anchor = AnchorStyles.None;
            this.MensagemPanelControl.AutoSize = true;
            this.MensagemPanelControl.Controls.Add(this.label1);
            this.MensagemPanelControl.Location = new System.Drawing.Point(32, 164);
            this.MensagemPanelControl.Name = "MensagemPanelControl";
            this.MensagemPanelControl.Size = new System.Drawing.Size(422, 70);
            this.MensagemPanelControl.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(78, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(281, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Clique em um item da lista ao lado para carregar o relatório";
            // 
            // VisualizadorRelatorioView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ExibicaoRelatorio);
            this.Controls.Add(this.panel1);
            this.Name = "VisualizadorRelatorioView";
            this.Text = "Relatórios";
            this.panel1.ResumeLayout(false);
            this.ExibicaoRelatorio.ResumeLayout(false);
            this.ExibicaoRelatorio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MensagemPanelControl)).EndInit();
            this.MensagemPanelControl.ResumeLayout(false);
            this.MensagemPanelControl.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
