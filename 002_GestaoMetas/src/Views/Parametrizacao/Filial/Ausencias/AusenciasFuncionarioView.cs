/*
 * A form for recording employee absences at a branch, with a date range, a grid of employees, a
 * grid of absences in the period, a grid of the focused employee's absences and a combo that sets
 * a status in bulk. Values written from code go through PreencherCampos, which sets
 * _preenchendoCampos so the change handlers raise no events. A change to either date keeps the
 * start on or before the end and then raises AlterouPeriodoEvent; showing the form raises it once
 * as well. The Carregar methods take data back from the handlers, and ObterAusenciasPeriodos
 * returns the period list as edited in the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using GestaoMetas.Models;
using GestaoMetas.Models.Filial;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GestaoMetas.Views.Parametrizacao.Filial.Ausencias
{
    public partial class AusenciasFuncionarioView : XtraForm, IAusenciasFuncionarioView
    {
        /// <summary>
        /// True while a value is written from code, so the change handlers ignore that write.
        /// </summary>
        private bool _preenchendoCampos;
        /// <summary>
        /// Holds the combo's last value, to be reported as the old value of the next bulk change;
        /// it is updated on every change, even ignored ones, so it always matches the combo.
        /// </summary>
        private object _situacaoEmLoteAnterior;
        /// <summary>
        /// The period list last loaded; it starts empty and CarregarAusenciasPeriodo swaps null for
        /// an empty list, so it is never null.
        /// </summary>
        private List<AusenciaPeriodoViewModel> _ausenciasPeriodo = new List<AusenciaPeriodoViewModel>();

        public event EventHandler AlterouPeriodoEvent;
        public event EventHandler SelecionouFuncionarioEvent;
        public event EventHandler DefinirAusenciaEmLoteEvent;
        public event EventHandler DefinirAusenciasEvent;

        public DateTime DataInicial
        {
            get { return DataInicialDateEdit.DateTime.Date; }
            // Writing through PreencherCampos keeps this setter from starting AlterarPeriodo,
            // which also lets AlterarPeriodo use it without calling itself again.
            set { PreencherCampos(() => DataInicialDateEdit.EditValue = value.Date); }
        }

        public DateTime DataFinal
        {
            get { return DataFinalDateEdit.DateTime.Date; }
            set { PreencherCampos(() => DataFinalDateEdit.EditValue = value.Date); }
        }

        /// <summary>
        /// Null when no employee row is focused.
        /// </summary>
        public FuncionarioFilialViewModel FuncionarioSelecionado => FuncionariosGridView.GetFocusedRow() as FuncionarioFilialViewModel;

        public AusenciasFuncionarioView()
        {
            InitializeComponent();

            // The items are the enum's names as strings, so EditValue holds a name such as
            // "DEFINIR", not an enum value; the grid's status column uses the same list.
            var situacoes = Enum.GetNames(typeof(SituacaoAusencia)).Cast<object>().ToArray();
            DefinirEmLoteComboBoxEdit.Properties.Items.AddRange(situacoes);
            StatusRepositoryItemComboBox.Items.AddRange(situacoes);
            // The first DEFINIR selection is written inside PreencherCampos, so it raises no bulk
            // event.
            PreencherCampos(() => DefinirEmLoteComboBoxEdit.EditValue = nameof(SituacaoAusencia.DEFINIR));
            _situacaoEmLoteAnterior = DefinirEmLoteComboBoxEdit.EditValue;

            var hoje = DateTime.Today;
            // The range starts as the current month, set before MapearEventos, so no period event
            // fires here.
            DataInicial = new DateTime(hoje.Year, hoje.Month, 1);
            DataFinal = DataInicial.AddMonths(1).AddDays(-1);

            MapearEventos();
        }

        private void MapearEventos()
        {
            // Showing the form requests the period data for the first time.
            Shown += (s, e) => AlterouPeriodoEvent?.Invoke(s, e);
            DataInicialDateEdit.EditValueChanged += (s, e) => AlterarPeriodo(s, e, DataInicialDateEdit);
            DataFinalDateEdit.EditValueChanged += (s, e) => AlterarPeriodo(s, e, DataFinalDateEdit);
            FuncionariosGridView.FocusedRowChanged += FuncionariosGridView_FocusedRowChanged;
            DefinirEmLoteComboBoxEdit.EditValueChanged += DefinirEmLoteComboBoxEdit_EditValueChanged;
            DefinirAusenciasSimpleButton.Click += (s, e) => DefinirAusenciasEvent?.Invoke(s, e);
            FecharSimpleButton.Click += (s, e) => Close();
        }

        private void FuncionariosGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (FuncionarioSelecionado == null)
                return;

            // If no period absences are loaded yet, they are requested before the employee event,
            // so a reload after CarregarRegistro starts with the period grid.
            if (!_ausenciasPeriodo.Any())
                AlterouPeriodoEvent?.Invoke(sender, e);

            SelecionouFuncionarioEvent?.Invoke(sender, e);
        }

        private void DefinirEmLoteComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            var anterior = _situacaoEmLoteAnterior;
            _situacaoEmLoteAnterior = DefinirEmLoteComboBoxEdit.EditValue;
            // A cleared combo, or a value written from code, raises nothing, but the previous
            // value above has already been updated.
            if (_preenchendoCampos || DefinirEmLoteComboBoxEdit.EditValue == null)
                return;

            // O presenter lê o valor já escolhido no combo e o novo valor nos argumentos.
            DefinirAusenciaEmLoteEvent?.Invoke(DefinirEmLoteComboBoxEdit,
                new ChangingEventArgs(anterior, DefinirEmLoteComboBoxEdit.EditValue));
        }

        private void AlterarPeriodo(object sender, EventArgs e, DateEdit alterado)
        {
            // Nothing happens while either date is empty or a date is being written from code.
            if (_preenchendoCampos || DataInicialDateEdit.EditValue == null || DataFinalDateEdit.EditValue == null)
                return;

            // For example, if the start is moved to the 10th while the end is the 5th, the end
            // becomes the 10th; if the end is moved back to the 5th while the start is the 10th,
            // the start becomes the 5th. Either way the event is raised only once.
            if (DataFinal < DataInicial)
            {
                if (alterado == DataInicialDateEdit)
                    DataFinal = DataInicial;
                else
                    DataInicial = DataFinal;
            }

            AlterouPeriodoEvent?.Invoke(sender, e);
        }

        private void PreencherCampos(Action preencher)
        {
            _preenchendoCampos = true;
            // try/finally clears the flag even if the write throws; otherwise every later change
            // would be ignored.
            try { preencher(); }
            finally { _preenchendoCampos = false; }
        }

        public void CarregarRegistro(FilialViewModel filial)
        {
            // A null branch shows empty fields and leaves the employee grid with no data.
            FilialIdTextEdit.EditValue = filial?.Id.ToString() ?? "";
            FilialTextEdit.EditValue = filial?.NomeRazao ?? "";
            // Clearing the period list makes the next change of focused employee request the
            // period data again.
            CarregarAusenciasPeriodo(new List<AusenciaPeriodoViewModel>());
            CarregarAusenciasFuncionario(null, new List<AusenciaFuncionarioViewModel>());
            FuncionariosGridControl.DataSource = filial?.Funcionarios;
            FuncionariosGridControl.RefreshDataSource();
        }

        public void CarregarAusenciasFuncionario(FuncionarioFilialViewModel funcionario, IEnumerable<AusenciaFuncionarioViewModel> ausencias)
        {
            AusenciasFuncionarioGroupControl.Text = funcionario == null
                ? "Ausências registradas"
                : $"Ausências registradas de {funcionario.Nome}";
            // The absences are copied into a new list, and null becomes an empty list.
            AusenciasFuncionarioGridControl.DataSource = ausencias?.ToList() ?? new List<AusenciaFuncionarioViewModel>();
            AusenciasFuncionarioGridControl.RefreshDataSource();
        }

        public void CarregarAusenciasPeriodo(List<AusenciaPeriodoViewModel> ausencias)
        {
            // The grid is bound to this same list, so values edited in the grid are what
            // ObterAusenciasPeriodos returns.
            _ausenciasPeriodo = ausencias ?? new List<AusenciaPeriodoViewModel>();
            AusenciasPeriodoGridControl.DataSource = _ausenciasPeriodo;
            AusenciasPeriodoGridControl.RefreshDataSource();
        }

        public IEnumerable<AusenciaPeriodoViewModel> ObterAusenciasPeriodos()
        {
            return _ausenciasPeriodo;
        }

        /// <summary>
        /// The per-employee absences grid is not refreshed here.
        /// </summary>
        public void RefreshDataSource()
        {
            AusenciasPeriodoGridControl.RefreshDataSource();
            FuncionariosGridControl.RefreshDataSource();
        }
    }
}
