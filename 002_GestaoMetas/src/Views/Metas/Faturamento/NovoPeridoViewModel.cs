using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;

namespace GestaoMetas.Views.Metas.Faturamento
{
    // É uma view (o nome vem do projeto original): o diálogo de novo período da nova meta de faturamento.
    public partial class NovoPeridoViewModel : DevExpress.XtraEditors.XtraForm, INovoPeridoViewModel
    {
        private DateTime _menorInicio = DateTime.MinValue;
        private DateTime _menorTermino = DateTime.MinValue;
        private DateTime _maiorData = DateTime.MaxValue;

        public DateTime Inicio
        {
            get => InicioDateEdit.DateTime;
            set => InicioDateEdit.DateTime = value;
        }

        public DateTime Termino
        {
            get => TerminoDateEdit.DateTime;
            set => TerminoDateEdit.DateTime = value;
        }

        public bool DataInicialEnabled
        {
            get => InicioDateEdit.Enabled;
            set => InicioDateEdit.Enabled = value;
        }

        public bool DataFinalEnabled
        {
            get => TerminoDateEdit.Enabled;
            set => TerminoDateEdit.Enabled = value;
        }

        public bool ReplicarIntervalo
        {
            get => ReplicarIntervaloCheckBox.Checked;
            set => ReplicarIntervaloCheckBox.Checked = value;
        }

        public NovoPeridoViewModel()
        {
            InitializeComponent();
            InicioDateEdit.EditValueChanging += (s, e) => BloquearData(e, _menorInicio);
            TerminoDateEdit.EditValueChanging += (s, e) => BloquearData(e, _menorTermino);
            ConfirmarSimpleButton.Click += (s, e) =>
            {
                ConfirmarSimpleButton.Focus(); // a data digitada é confirmada ao sair do campo
                DialogResult = DialogResult.OK;
                Close();
            };
            CancelarSimpleButton.Click += (s, e) =>
            {
                DialogResult = DialogResult.Cancel;
                Close();
            };
        }

        private void BloquearData(ChangingEventArgs e, DateTime menorData)
        {
            // só o que o usuário escolhe é bloqueado; as datas sugeridas pelo presenter entram como vieram
            if (Visible && e.NewValue is DateTime data && (data.Date < menorData || data.Date > _maiorData))
            {
                e.Cancel = true;
            }
        }

        // O período termina no ano de referência da meta; o início pode vir do fim do ano anterior.
        public void BloquearDatasPorAnoDeReferencia(int anoReferencia)
        {
            _menorTermino = new DateTime(anoReferencia, 1, 1);
            _menorInicio = _menorTermino.AddMonths(-1);
            _maiorData = new DateTime(anoReferencia, 12, 31);
        }
    }
}
