using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace GestaoMetas.Views.Filtros
{
    /// <summary>
    /// Diálogo de filtros da pesquisa de produtos (ProdutoPesquisaService). O serviço só o exibe e não lê
    /// nenhum filtro dele, então o diálogo tem apenas Aplicar (OK) e Cancelar.
    /// </summary>
    public partial class ProdutosFiltrosView : XtraForm, IProdutosFiltrosView
    {
        public ProdutosFiltrosView()
        {
            InitializeComponent();

            AplicarSimpleButton.Click += (s, e) => DialogResult = DialogResult.OK;
            CancelarSimpleButton.Click += (s, e) => DialogResult = DialogResult.Cancel;
        }
    }
}
