/*
 * Models a product grouping for editing: its description, type, status and item list, with change
 * notifications raised through EditModelBase only when a setter receives a different value.
 * Display attributes supply the captions and ordering that UI code reads. TotalItens is derived
 * from Itens, so replacing the list raises both notifications.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GestaoMetas.Models.Parametrizacao.AgrupamentoProduto
{
    public class AgrupamentoProdutoViewModel : EditModelBase
    {
        /// <summary>
        /// New groupings start as Ativo; because the field begins at the enum's default value, the
        /// setter raises a notification only if Ativo is not that default.
        /// </summary>
        public AgrupamentoProdutoViewModel()
        {
            Situacao = SituacaoAgrupamentoProduto.Ativo;
        }

        private int _id;
        public int Id
        {
            get { return _id; }
            set { if (_id == value) return; _id = value; RaisePropertyChanged(nameof(Id)); }
        }

        private string _descricao;
        [Display(Name = "Descrição")]
        public string Descricao
        {
            get { return _descricao; }
            set { if (Equals(_descricao, value)) return; _descricao = value; RaisePropertyChanged(nameof(Descricao)); }
        }

        private string _referenciaIntegracaoId;
        public string ReferenciaIntegracaoId
        {
            get { return _referenciaIntegracaoId; }
            set { if (Equals(_referenciaIntegracaoId, value)) return; _referenciaIntegracaoId = value; RaisePropertyChanged(nameof(ReferenciaIntegracaoId)); }
        }

        private TipoAgrupamentoProduto _tipo;
        public TipoAgrupamentoProduto Tipo
        {
            get { return _tipo; }
            set { if (_tipo == value) return; _tipo = value; RaisePropertyChanged(nameof(Tipo)); }
        }

        /// <summary>
        /// Counted from Itens on every read; adding or removing items in the same list raises no
        /// TotalItens notification here.
        /// </summary>
        [Display(Name = "Qtd. Itens")]
        public int TotalItens => Itens.Count;
        private SituacaoAgrupamentoProduto _situacao;
        [Display(Name = "Situação")]
        public SituacaoAgrupamentoProduto Situacao
        {
            get { return _situacao; }
            set { if (_situacao == value) return; _situacao = value; RaisePropertyChanged(nameof(Situacao)); }
        }

        private BindingList<ItemAgrupamentoProdutoViewModel> _itens = new BindingList<ItemAgrupamentoProdutoViewModel>();
        [Display(Order = -1)]
        public BindingList<ItemAgrupamentoProdutoViewModel> Itens
        {
            get { return _itens; }
            // Equals on two BindingLists compares references, so only assigning a different list
            // instance passes this check; TotalItens is raised before Itens.
            set { if (Equals(Itens, value)) return; _itens = value; RaisePropertyChanged(nameof(TotalItens)); RaisePropertyChanged(nameof(Itens)); }
        }
    }
}
