/*
 * Describes a branch for editing: its names, employees, their absences, their grouping levels and
 * its manager. Each value sits in a field that raises a change notification through EditModelBase
 * when it is replaced. The three collections and Gerente start as empty instances rather than
 * null, so binding code can read them before any value is assigned. Replacing a collection raises
 * only that property's notification; adding or removing items inside it is reported by
 * BindingList's own ListChanged events instead.
 */
using System.ComponentModel;

namespace GestaoMetas.Models
{
    public class FilialViewModel : EditModelBase
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { if (_id == value) return; _id = value; RaisePropertyChanged(nameof(Id)); }
        }

        private string _nomeRazao;
        public string NomeRazao
        {
            get { return _nomeRazao; }
            set { if (Equals(_nomeRazao, value)) return; _nomeRazao = value; RaisePropertyChanged(nameof(NomeRazao)); }
        }

        private string _nomeFantasia;
        public string NomeFantasia
        {
            get { return _nomeFantasia; }
            set { if (Equals(_nomeFantasia, value)) return; _nomeFantasia = value; RaisePropertyChanged(nameof(NomeFantasia)); }
        }

        private BindingList<FuncionarioFilialViewModel> _funcionarios = new BindingList<FuncionarioFilialViewModel>();
        public BindingList<FuncionarioFilialViewModel> Funcionarios
        {
            get { return _funcionarios; }
            // BindingList does not override Equals, so this compares references: assigning a
            // different list with the same items still counts as a change and raises the
            // notification.
            set { if (Equals(Funcionarios, value)) return; _funcionarios = value; RaisePropertyChanged(nameof(Funcionarios)); }
        }

        private BindingList<AusenciaFuncionarioViewModel> _ausencias = new BindingList<AusenciaFuncionarioViewModel>();
        public BindingList<AusenciaFuncionarioViewModel> Ausencias
        {
            get { return _ausencias; }
            set { if (Equals(Ausencias, value)) return; _ausencias = value; RaisePropertyChanged(nameof(Ausencias)); }
        }

        private BindingList<Models.NivelFuncionario.NivelAgrupamentoFuncionarioViewModel> _nivelAgrupamentoFuncionario = new BindingList<Models.NivelFuncionario.NivelAgrupamentoFuncionarioViewModel>();
        public BindingList<Models.NivelFuncionario.NivelAgrupamentoFuncionarioViewModel> NiveisAgrupamentosFuncionario
        {
            get { return _nivelAgrupamentoFuncionario; }
            set { if (Equals(NiveisAgrupamentosFuncionario, value)) return; _nivelAgrupamentoFuncionario = value; RaisePropertyChanged(nameof(NiveisAgrupamentosFuncionario)); }
        }

        /// <summary>
        /// Starts as an empty manager model rather than null, so Gerente.Nome can be read before a
        /// manager is loaded.
        /// </summary>
        private GerenteFilialViewModel _gerenteFilial = new GerenteFilialViewModel();
        public GerenteFilialViewModel Gerente
        {
            get { return _gerenteFilial; }
            set { if (Equals(_gerenteFilial, value)) return; _gerenteFilial = value; RaisePropertyChanged(nameof(Gerente)); }
        }

        private string _referenciaIntegracaoId;
        public string ReferenciaIntegracaoId
        {
            get { return _referenciaIntegracaoId; }
            set { if (Equals(_referenciaIntegracaoId, value)) return; _referenciaIntegracaoId = value; RaisePropertyChanged(nameof(ReferenciaIntegracaoId)); }
        }
    }
}
