/*
 * The constructor makes the form embeddable (not top-level, borderless, filling its parent),
 * stores the document, and shows or hides the filter toolbar button as asked. It then builds the
 * preview once. Clicks on the filter button come out as FiltrosBarButtonItemClickEvent.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Windows.Forms;

namespace GestaoMetas.Views.Relatorios
{
    /// <summary>Exibe um relatório dentro do painel do visualizador de relatórios (formulário não top-level).</summary>
    public partial class RelatorioView : XtraForm, IRelatorioView
    {
        public event EventHandler FiltrosBarButtonItemClickEvent;

        public IDocumentSource Documento { get; }

        public RelatorioView(IDocumentSource documento, bool exibirFiltros)
        {
            InitializeComponent();

            // TopLevel must be false before the form can be added to another control's Controls
            // collection. Otherwise WinForms throws.
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Dock = DockStyle.Fill;

            Documento = documento;
            FiltrosBarButtonItem.Visibility = exibirFiltros
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;
            FiltrosBarButtonItem.ItemClick += (s, e) => FiltrosBarButtonItemClickEvent?.Invoke(s, e);

            ExibirDocumento(documento);
        }

        private void ExibirDocumento(IDocumentSource documento)
        {
            // Clearing first keeps a single preview in the panel.
            DocumentoPanelControl.Controls.Clear();

            Control visualizacao;
            // Only an XtraReport gets a real preview and sets the form title, using DisplayName
            // and falling back to Name. Any other document shows a label with its name. A null
            // document shows the placeholder text.
            if (documento is XtraReport relatorio)
            {
                Text = relatorio.DisplayName ?? relatorio.Name;
                visualizacao = relatorio.CreatePreviewControl();
            }
            else
            {
                visualizacao = new LabelControl { Text = documento?.Name ?? "Nenhum relatório carregado" };
            }

            visualizacao.Dock = DockStyle.Fill;
            DocumentoPanelControl.Controls.Add(visualizacao);
        }
    }
}
