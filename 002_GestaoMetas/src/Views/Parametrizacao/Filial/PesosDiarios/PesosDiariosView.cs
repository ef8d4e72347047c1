/*
 * An editor for a branch's daily weights over a date range. Showing the form raises
 * AbrindoFormularioEvent; a change to either date keeps the start on or before the end and raises
 * PeriodoAlteradoEvent; a grid edit sets RegistroFoiAlterado, which each load clears. Save raises
 * DefinirPesosDiariosEvent, and closing raises FechandoFormularioEvent. The constructor sets no
 * dates, so no period event fires until both date editors have values.
 */
using DevExpress.XtraEditors;
using GestaoMetas.Models;
using GestaoMetas.Models.Filial;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GestaoMetas.Views.Parametrizacao.Filial.PesosDiarios
{
    public partial class PesosDiariosView : XtraForm, IPesosDiariosView
    {
        /// <summary>
        /// True while a date is written from code, so AlterarPeriodo ignores that write.
        /// </summary>
        private bool _preenchendoPeriodo;

        public event EventHandler PeriodoAlteradoEvent;
        public event EventHandler DefinirPesosDiariosEvent;
        public event EventHandler AbrindoFormularioEvent;
        public event EventHandler FechandoFormularioEvent;

        /// <summary>
        /// Set by any grid edit and cleared only by CarregarPesosDiarios; saving does not clear it.
        /// </summary>
        public bool RegistroFoiAlterado { get; private set; }

        /// <summary>
        /// The grid is bound to this same list, so edits in the grid are visible here.
        /// </summary>
        public List<PesoDiarioViewModel> PesosDiarios { get; private set; } = new List<PesoDiarioViewModel>();

        public DateTime DataInicial
        {
            get { return DataInicialDateEdit.DateTime.Date; }
            set { PreencherPeriodo(() => DataInicialDateEdit.EditValue = value.Date); }
        }

        public DateTime DataFinal
        {
            get { return DataFinalDateEdit.DateTime.Date; }
            set { PreencherPeriodo(() => DataFinalDateEdit.EditValue = value.Date); }
        }

        public PesosDiariosView()
        {
            InitializeComponent();
            MapearEventos();
        }

        private void MapearEventos()
        {
            Shown += (s, e) => AbrindoFormularioEvent?.Invoke(s, e);
            // The FormClosingEventArgs instance is passed as is, so a handler that casts it can
            // cancel the closing.
            FormClosing += (s, e) => FechandoFormularioEvent?.Invoke(s, e);
            DataInicialDateEdit.EditValueChanged += (s, e) => AlterarPeriodo(s, e, DataInicialDateEdit);
            DataFinalDateEdit.EditValueChanged += (s, e) => AlterarPeriodo(s, e, DataFinalDateEdit);
            PesosDiariosGridView.CellValueChanged += (s, e) => RegistroFoiAlterado = true;
            SalvarSimpleButton.Click += (s, e) => DefinirPesosDiariosEvent?.Invoke(s, e);
            FecharSimpleButton.Click += (s, e) => Close();
        }

        private void AlterarPeriodo(object sender, EventArgs e, DateEdit alterado)
        {
            if (_preenchendoPeriodo || DataInicialDateEdit.EditValue == null || DataFinalDateEdit.EditValue == null)
                return;

            // For example, if the start is moved to the 10th while the end is the 5th, the end
            // becomes the 10th; if the end is moved to the 5th, the start becomes the 5th. The
            // setters write inside PreencherPeriodo, so this does not run again.
            if (DataFinal < DataInicial)
            {
                if (alterado == DataInicialDateEdit)
                    DataFinal = DataInicial;
                else
                    DataInicial = DataFinal;
            }

            PeriodoAlteradoEvent?.Invoke(sender, e);
        }

        private void PreencherPeriodo(Action preencher)
        {
            _preenchendoPeriodo = true;
            // try/finally clears the flag even if the write throws, so later changes are not
            // ignored.
            try { preencher(); }
            finally { _preenchendoPeriodo = false; }
        }

        public void CarregarRegistro(FilialViewModel filial)
        {
            FilialIdTextEdit.EditValue = filial?.Id.ToString() ?? "";
            FilialTextEdit.EditValue = filial?.NomeRazao ?? "";
            // Loading a branch clears the grid and the changed flag until the weights for a period
            // are loaded.
            CarregarPesosDiarios(new List<PesoDiarioViewModel>());
        }

        public void CarregarPesosDiarios(IEnumerable<PesoDiarioViewModel> pesosDiarios)
        {
            // The weights are copied into a new list, and null becomes an empty list.
            PesosDiarios = pesosDiarios?.ToList() ?? new List<PesoDiarioViewModel>();
            PesosDiariosGridControl.DataSource = PesosDiarios;
            PesosDiariosGridControl.RefreshDataSource();
            RegistroFoiAlterado = false;
        }
    }
}
