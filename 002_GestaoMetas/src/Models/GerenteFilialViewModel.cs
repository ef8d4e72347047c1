/*
 * Identifies a branch's manager by its own Id, the employee's FuncionarioId and a display Nome;
 * each setter raises a change notification only when the value actually differs.
 */
namespace GestaoMetas.Models
{
    public class GerenteFilialViewModel : EditModelBase
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { if (_id == value) return; _id = value; RaisePropertyChanged(nameof(Id)); }
        }

        private int _funcionarioId;
        public int FuncionarioId
        {
            get { return _funcionarioId; }
            set { if (_funcionarioId == value) return; _funcionarioId = value; RaisePropertyChanged(nameof(FuncionarioId)); }
        }

        private string _nome;
        public string Nome
        {
            get { return _nome; }
            set { if (Equals(_nome, value)) return; _nome = value; RaisePropertyChanged(nameof(Nome)); }
        }
    }
}
