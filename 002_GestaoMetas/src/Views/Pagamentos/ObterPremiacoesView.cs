/*
 * A filter dialog for retrieving awards, with the goal type, a date range, goal, branch and
 * employee lookups, and a summary option. The constructor fills the type combo, sets the range to
 * the current month and relays each lookup's search-button click as a public event, so a handler
 * can pick a record and write its id and text back through the properties. The Obter button closes
 * the dialog with OK, after which the caller reads the chosen filters from the properties.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GestaoMetas.Models.Pagamentos;
using GestaoMetas.Views.Pagamentos.Interfaces;
using System;
using System.Windows.Forms;

namespace GestaoMetas.Views.Pagamentos
{
    public partial class ObterPremiacoesView : XtraForm, IObterPremiacoesView
    {
        public event EventHandler SelecionarFuncionarioClickEvent;
        public event EventHandler SelecionarFilialClickEvent;
        public event EventHandler SelecionarMetaClickEvent;

        public ObterPremiacoesView()
        {
            InitializeComponent();

            // Each item's value is the enum member itself, so EditValue holds a
            // TipoMetaFechamento, and that is what the TipoMeta getter checks for.
            TipoMetaComboBoxEdit.Properties.Items.AddRange(new object[]
            {
                new ImageComboBoxItem("Todos", TipoMetaFechamento.Todos, -1),
                new ImageComboBoxItem("Faturamento", TipoMetaFechamento.Faturamento, -1),
                new ImageComboBoxItem("Campanha", TipoMetaFechamento.Campanha, -1)
            });
            TipoMetaComboBoxEdit.EditValue = TipoMetaFechamento.Todos;

            // The range is the first to the last day of today's month; AddMonths(1).AddDays(-1)
            // gives the right last day for any month length, e.g. 1 Feb plus one month is 1 Mar,
            // minus one day is 28 or 29 Feb.
            var inicioMes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            PeriodoInicioDateEdit.EditValue = inicioMes;
            PeriodoTerminoDateEdit.EditValue = inicioMes.AddMonths(1).AddDays(-1);

            MapearEventos();
        }

        private void MapearEventos()
        {
            // The custom control's own sender and args are forwarded unchanged, so handlers see
            // which search control was clicked.
            MetaSearchButtonEditCustom.SearchButomClickEvent += (s, e) => SelecionarMetaClickEvent?.Invoke(s, e);
            FilialSearchButtonEditCustom.SearchButomClickEvent += (s, e) => SelecionarFilialClickEvent?.Invoke(s, e);
            FuncionarioSearchButtonEditCustom.SearchButomClickEvent += (s, e) => SelecionarFuncionarioClickEvent?.Invoke(s, e);
            ObterSimpleButton.Click += (s, e) =>
            {
                // DialogResult is set before Close so a ShowDialog caller gets OK only from this
                // button; closing the window any other way does not return OK.
                DialogResult = DialogResult.OK;
                Close();
            };
        }

        public TipoMetaFechamento TipoMeta
        {
            get => TipoMetaComboBoxEdit.EditValue is TipoMetaFechamento tipo ? tipo : TipoMetaFechamento.Todos;
            set => TipoMetaComboBoxEdit.EditValue = value;
        }

        public DateTime PeriodoInicio
        {
            // An empty date editor reads as today rather than failing; PeriodoTermino below does
            // the same.
            get => PeriodoInicioDateEdit.EditValue is DateTime data ? data : DateTime.Today;
            set => PeriodoInicioDateEdit.EditValue = value;
        }

        public DateTime PeriodoTermino
        {
            get => PeriodoTerminoDateEdit.EditValue is DateTime data ? data : DateTime.Today;
            set => PeriodoTerminoDateEdit.EditValue = value;
        }

        /// <summary>
        /// The id and display text of each lookup live in the search control, not in this form, so
        /// writing them here changes what that control holds.
        /// </summary>
        public int MetaId
        {
            get => MetaSearchButtonEditCustom.Id;
            set => MetaSearchButtonEditCustom.Id = value;
        }

        public string Meta
        {
            get => MetaSearchButtonEditCustom.Value;
            set => MetaSearchButtonEditCustom.Value = value;
        }

        public int FuncionarioId
        {
            get => FuncionarioSearchButtonEditCustom.Id;
            set => FuncionarioSearchButtonEditCustom.Id = value;
        }

        public string Funcionario
        {
            get => FuncionarioSearchButtonEditCustom.Value;
            set => FuncionarioSearchButtonEditCustom.Value = value;
        }

        public int FilialId
        {
            get => FilialSearchButtonEditCustom.Id;
            set => FilialSearchButtonEditCustom.Id = value;
        }

        public string Filial
        {
            get => FilialSearchButtonEditCustom.Value;
            set => FilialSearchButtonEditCustom.Value = value;
        }

        public bool ResultadoSintetico
        {
            get => ResultadoSinteticoCheckBox.Checked;
            set => ResultadoSinteticoCheckBox.Checked = value;
        }
    }
}
