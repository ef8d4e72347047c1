/*
 * An employee search dialog with multi-selection. Typing an id raises BuscarPorIdEvent, while the
 * name box and the checkbox raise BuscarPorDescricaoEvent; values written through the property
 * setters raise nothing. A handler fills the grid through PopularGrid with Selecionavel rows, and
 * applying the selection marks the focused row if nothing is ticked, raises AplicarSelecaoEvent
 * and then closes with OK.
 */
using DevExpress.XtraEditors;
using GestaoMetas.Models;
using GestaoMetas.Models.Funcionarios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Views.Parametrizacao.Filial.Funcionarios
{
    public partial class BuscarFuncionariosView : XtraForm, IBuscarFuncionariosView
    {
        /// <summary>
        /// True while a setter writes a field, so the search events are not raised for that write.
        /// </summary>
        private bool _preenchendoCampos;

        public event EventHandler AplicarSelecaoEvent;
        public event EventHandler BuscarPorDescricaoEvent;
        public event EventHandler BuscarPorIdEvent;

        public int Id
        {
            get { return ParaInteiro(IdNumericTextEdit.EditValue); }
            // The numeric editor holds a decimal, which ParaInteiro converts back when the value
            // is read.
            set { PreencherCampo(() => IdNumericTextEdit.EditValue = (decimal)value); }
        }

        public string Nome
        {
            get { return NomeTextEdit.EditValue?.ToString() ?? ""; }
            set { PreencherCampo(() => NomeTextEdit.EditValue = value ?? ""); }
        }

        public bool SomenteComVendasNaFilial
        {
            get { return SomenteComVendasNaFilialCheckBox.Checked; }
            set { PreencherCampo(() => SomenteComVendasNaFilialCheckBox.Checked = value); }
        }

        /// <summary>
        /// The same list is bound to the grid, so ticking rows in the grid changes these objects,
        /// and the selection handler reads them from here.
        /// </summary>
        public List<Selecionavel<FuncionarioViewModel>> Funcionarios { get; set; } = new List<Selecionavel<FuncionarioViewModel>>();

        public BuscarFuncionariosView()
        {
            InitializeComponent();
            MapearEventos();
        }

        private void MapearEventos()
        {
            IdNumericTextEdit.EditValueChanged += (s, e) => { if (!_preenchendoCampos) BuscarPorIdEvent?.Invoke(s, e); };
            NomeTextEdit.EditValueChanged += (s, e) => { if (!_preenchendoCampos) BuscarPorDescricaoEvent?.Invoke(s, e); };
            // The checkbox reruns the name search, not the id search.
            SomenteComVendasNaFilialCheckBox.CheckedChanged += (s, e) => { if (!_preenchendoCampos) BuscarPorDescricaoEvent?.Invoke(s, e); };
            AplicarSelecaoSimpleButton.Click += (s, e) => AplicarSelecao(s, e);
            FuncionariosGridView.DoubleClick += (s, e) =>
            {
                // A double-click ticks that row and applies the selection; rows already ticked
                // stay selected.
                if (FuncionariosGridView.GetFocusedRow() is Selecionavel<FuncionarioViewModel> registro)
                {
                    registro.Selecionado = true;
                    AplicarSelecao(s, e);
                }
            };
            // Cancel raises no event; setting DialogResult on a modal form closes it.
            CancelarSimpleButton.Click += (s, e) => DialogResult = DialogResult.Cancel;
        }

        private void AplicarSelecao(object sender, EventArgs e)
        {
            // If nothing is ticked, the focused row counts as the selection; if no row is focused
            // either, the event is still raised with nothing selected.
            if (!Funcionarios.Any(f => f.Selecionado)
                && FuncionariosGridView.GetFocusedRow() is Selecionavel<FuncionarioViewModel> registroEmFoco)
            {
                registroEmFoco.Selecionado = true;
            }

            AplicarSelecaoEvent?.Invoke(sender, e);
            // OK is set after the event, so its handler runs while the dialog is still open.
            DialogResult = DialogResult.OK;
        }

        private void PreencherCampo(Action preencher)
        {
            _preenchendoCampos = true;
            try { preencher(); }
            finally { _preenchendoCampos = false; }
        }

        /// <summary>
        /// For example, null or DBNull gives 0, "12" gives 12, "abc" gives 0 and 12m gives 12;
        /// Convert.ToInt32 rounds a decimal to the nearest even number, so 12.5m gives 12.
        /// </summary>
        private static int ParaInteiro(object valor)
        {
            if (valor == null || valor is DBNull)
                return 0;
            if (valor is string texto)
                return int.TryParse(texto, out var numero) ? numero : 0;
            return Convert.ToInt32(valor);
        }

        public void PopularGrid(List<Selecionavel<FuncionarioViewModel>> registros)
        {
            // A null list becomes an empty list, so Funcionarios is never null.
            Funcionarios = registros ?? new List<Selecionavel<FuncionarioViewModel>>();
            FuncionariosGridControl.DataSource = Funcionarios;
            FuncionariosGridControl.RefreshDataSource();
        }

        public void LimparGrid()
        {
            PopularGrid(new List<Selecionavel<FuncionarioViewModel>>());
        }

        public void RefreshDataSource()
        {
            FuncionariosGridControl.RefreshDataSource();
        }

        public void ShowLoadingPanel()
        {
            FuncionariosGridView.ShowLoadingPanel();
        }

        public void HideLoadingPanel()
        {
            FuncionariosGridView.HideLoadingPanel();
        }

        public void Fechar()
        {
            // Closes without setting DialogResult here.
            Close();
        }
    }
}
