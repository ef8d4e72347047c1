/*
 * Holds a goal with its description, status and list of ranges, raising change notifications
 * through EditModelBase only when a setter receives a different value.
 */
using System.ComponentModel;

namespace GestaoMetas.Models
{
    public class ObjetivoViewModel : EditModelBase
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { if (_id == value) return; _id = value; RaisePropertyChanged(nameof(Id)); }
        }

        private string _descricao;
        public string Descricao
        {
            get { return _descricao; }
            set { if (Equals(_descricao, value)) return; _descricao = value; RaisePropertyChanged(nameof(Descricao)); }
        }

        /// <summary>
        /// Read from Faixas.Count on every access; the Faixas setter raises its notification, but
        /// adding or removing items in the existing list does not, so bound views see a new count
        /// only when they re-read it.
        /// </summary>
        public int QuantidadeFaixas => Faixas.Count;
        private SituacaoObjetivo _situacao;
        public SituacaoObjetivo Situacao
        {
            get { return _situacao; }
            set { if (_situacao == value) return; _situacao = value; RaisePropertyChanged(nameof(Situacao)); }
        }

        private BindingList<FaixaObjetivoViewModel> _faixas = new BindingList<FaixaObjetivoViewModel>();
        public BindingList<FaixaObjetivoViewModel> Faixas
        {
            get { return _faixas; }
            // Uses ==, a reference comparison for BindingList, so only a different list instance
            // passes the check; QuantidadeFaixas is raised first because it depends on the new
            // list.
            set { if (Faixas == value) return; _faixas = value; RaisePropertyChanged(nameof(QuantidadeFaixas)); RaisePropertyChanged(nameof(Faixas)); }
        }
    }
}
