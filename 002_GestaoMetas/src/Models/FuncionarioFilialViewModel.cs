/*
 * Represents an employee listed under a branch, with a Selecionado flag for picking rows in a
 * list; each setter skips equal values and otherwise raises a change notification through
 * EditModelBase.
 */
namespace GestaoMetas.Models
{
    public class FuncionarioFilialViewModel : EditModelBase
    {
        private bool _selecionado;
        public bool Selecionado
        {
            get { return _selecionado; }
            set { if (_selecionado == value) return; _selecionado = value; RaisePropertyChanged(nameof(Selecionado)); }
        }

        private int _id;
        public int Id
        {
            get { return _id; }
            set { if (_id == value) return; _id = value; RaisePropertyChanged(nameof(Id)); }
        }

        private string _nome;
        public string Nome
        {
            get { return _nome; }
            set { if (Equals(_nome, value)) return; _nome = value; RaisePropertyChanged(nameof(Nome)); }
        }

        private string _referenciaIntegracaoId;
        public string ReferenciaIntegracaoId
        {
            get { return _referenciaIntegracaoId; }
            // Strings are compared with Equals, so null and an empty string count as different
            // values, and switching between them raises a notification.
            set { if (Equals(_referenciaIntegracaoId, value)) return; _referenciaIntegracaoId = value; RaisePropertyChanged(nameof(ReferenciaIntegracaoId)); }
        }
    }
}
