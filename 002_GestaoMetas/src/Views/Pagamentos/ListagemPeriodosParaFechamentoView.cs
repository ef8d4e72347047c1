/*
 * Dialog for choosing MetaFaturamentoPeriodoViewModel items. Whoever handles
 * BuscarPeriodosClickEvent reads the date range, TipoMeta and ListarSomenteFechados, then loads
 * results through Periodos or CarragarGrid. In MultiSelect mode rows show checkboxes and the
 * result is every item flagged Selecionado. In single mode the focused row is the result and a
 * double click confirms. Selecionar closes with OK in both modes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Models.Pagamentos;
using GestaoMetas.Views.Pagamentos.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Views.Pagamentos
{
    public partial class ListagemPeriodosParaFechamentoView : XtraForm, IListagemPeriodosParaFechamentoView
    {
        /// <summary>
        /// The list is never null: it starts empty, CarragarGrid replaces null with an empty list,
        /// and the grid is bound to this same instance.
        /// </summary>
        private IList<Selecionavel<MetaFaturamentoPeriodoViewModel>> _periodos = new List<Selecionavel<MetaFaturamentoPeriodoViewModel>>();

        public event EventHandler BuscarPeriodosClickEvent;

        public ListagemPeriodosParaFechamentoView()
        {
            InitializeComponent();

            // Each item shows a caption while EditValue carries the TipoMetaFechamento value that
            // the TipoMeta getter reads back; -1 means no image.
            TipoMetaComboBoxEdit.Properties.Items.AddRange(new object[]
            {
                new ImageComboBoxItem("Todos", TipoMetaFechamento.Todos, -1),
                new ImageComboBoxItem("Faturamento", TipoMetaFechamento.Faturamento, -1),
                new ImageComboBoxItem("Campanha", TipoMetaFechamento.Campanha, -1)
            });
            TipoMetaComboBoxEdit.EditValue = TipoMetaFechamento.Todos;
            PeriodoInicioDateEdit.EditValue = DateTime.Today;
            // The default range runs from today to one month ahead; AddMonths clamps to the last
            // day of a shorter month.
            PeriodoTerminoDateEdit.EditValue = DateTime.Today.AddMonths(1);
            // This runs after InitializeComponent so the grid exists, which makes checkbox
            // multi-select the starting mode.
            MultiSelect = true;

            MapearEventos();
        }

        private void MapearEventos()
        {
            BuscarSimpleButton.Click += (s, e) => BuscarPeriodosClickEvent?.Invoke(s, e);
            SelecionarSimpleButton.Click += (s, e) => Confirmar();
            PeriodosGridView.DoubleClick += (s, e) =>
            {
                // A double click confirms only in single-select mode and only when a row has
                // focus.
                if (!MultiSelect && PeriodosGridView.GetFocusedRow() != null)
                    Confirmar();
            };
            // Keeps the count label right whenever the grid's visible rows change; CarragarGrid
            // also sets the label directly.
            PeriodosGridView.RowCountChanged += (s, e) => QuantidadeLabelControl.Text = $"{PeriodosGridView.RowCount} períodos";
        }

        private void Confirmar()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        public DateTime PeriodoInicio
        {
            // A cleared date editor reads as today instead of failing the cast.
            get => PeriodoInicioDateEdit.EditValue is DateTime data ? data : DateTime.Today;
            set => PeriodoInicioDateEdit.EditValue = value;
        }

        public DateTime PeriodoTermino
        {
            get => PeriodoTerminoDateEdit.EditValue is DateTime data ? data : DateTime.Today;
            set => PeriodoTerminoDateEdit.EditValue = value;
        }

        public TipoMetaFechamento TipoMeta
        {
            get => TipoMetaComboBoxEdit.EditValue is TipoMetaFechamento tipo ? tipo : TipoMetaFechamento.Todos;
            set => TipoMetaComboBoxEdit.EditValue = value;
        }

        public bool ListarSomenteFechados
        {
            get => SomenteFechadosCheckBox.Checked;
            set => SomenteFechadosCheckBox.Checked = value;
        }

        public bool MultiSelect
        {
            get => PeriodosGridView.OptionsSelection.MultiSelect;
            set
            {
                PeriodosGridView.OptionsSelection.MultiSelect = value;
                // The checkbox column appears only in multi-select; single mode uses plain row
                // selection.
                PeriodosGridView.OptionsSelection.MultiSelectMode = value ? GridMultiSelectMode.CheckBoxRowSelect : GridMultiSelectMode.RowSelect;
            }
        }

        public IList<Selecionavel<MetaFaturamentoPeriodoViewModel>> Periodos
        {
            get => _periodos;
            // The setter goes through CarragarGrid, so the getter returns the new list, or an
            // empty one after null.
            set => CarragarGrid(value);
        }

        public IEnumerable<MetaFaturamentoPeriodoViewModel> ObterPeriodosSelecionados()
        {
            // In multi-select the result comes from the Selecionado flags of the bound items, not
            // from the grid's own selection. Both branches return a list, empty when nothing is
            // chosen.
            if (MultiSelect)
                return _periodos.Where(p => p.Selecionado).Select(p => p.Registro).ToList();

            var focado = PeriodosGridView.GetFocusedRow() as Selecionavel<MetaFaturamentoPeriodoViewModel>;
            return focado == null
                ? new List<MetaFaturamentoPeriodoViewModel>()
                : new List<MetaFaturamentoPeriodoViewModel> { focado.Registro };
        }

        public void LimparGrid()
        {
            CarragarGrid(new List<Selecionavel<MetaFaturamentoPeriodoViewModel>>());
        }

        public void CarragarGrid(IList<Selecionavel<MetaFaturamentoPeriodoViewModel>> registros)
        {
            _periodos = registros ?? new List<Selecionavel<MetaFaturamentoPeriodoViewModel>>();
            // RefreshDataSource makes the grid reread the list even when the same instance is
            // assigned again.
            PeriodosGridControl.DataSource = _periodos;
            PeriodosGridControl.RefreshDataSource();
            QuantidadeLabelControl.Text = $"{PeriodosGridView.RowCount} períodos";
        }
    }
}
