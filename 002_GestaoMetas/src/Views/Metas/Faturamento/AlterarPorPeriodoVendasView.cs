/*
 * Hosts a dialog that lists selectable goal projections in a grid, along with a start date, an end
 * date and a checkbox, and passes user actions on as events. The button click, the save click and
 * edits to two grid columns are all raised as events and left for subscribers to handle.
 * Subscribers push data back through CarregarVendas and read the rest through the properties.
 * Cancel is the only action the form completes on its own.
 */
using DevExpress.XtraGrid.Views.Base;
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Projecao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public partial class AlterarPorPeriodoVendasView : DevExpress.XtraEditors.XtraForm, IProjecaoMetaView
    {
        public event EventHandler ObterVendasEvent;
        public event EventHandler AlterouPercentualEvent;
        public event EventHandler AlterouValorMetaEvent;
        public event EventHandler SalvarClickEvent;

        public List<Selecionavel<ProjecaoMetaViewModel>> Projecoes { get; set; }
        public IEnumerable<PeriodoProjecaoViewModel> Periodos { get; set; }

        /// <summary>
        /// The getter returns null when no row has focus or the focused row is not a Selecionavel.
        /// The setter scans the rows in grid order and focuses the first one whose Registro
        /// compares equal with ==. If no row matches, the current focus stays as it is.
        /// </summary>
        public ProjecaoMetaViewModel ProjecaoSelecionada
        {
            get => (AgrupamentosGridView.GetFocusedRow() as Selecionavel<ProjecaoMetaViewModel>)?.Registro;
            set
            {
                for (var i = 0; i < AgrupamentosGridView.RowCount; i++)
                {
                    if ((AgrupamentosGridView.GetRow(i) as Selecionavel<ProjecaoMetaViewModel>)?.Registro == value)
                    {
                        AgrupamentosGridView.FocusedRowHandle = i;
                        return;
                    }
                }
            }
        }

        public DateTime DataInicial
        {
            get => InicioDateEdit.DateTime;
            set => InicioDateEdit.DateTime = value;
        }

        public DateTime DataTermino
        {
            get => TerminoDateEdit.DateTime;
            set => TerminoDateEdit.DateTime = value;
        }

        public bool ConsiderarFuncionariosMeta
        {
            get => ConsiderarFuncionariosMetaCheckBox.Checked;
            set => ConsiderarFuncionariosMetaCheckBox.Checked = value;
        }

        public AlterarPorPeriodoVendasView()
        {
            InitializeComponent();
            // Starts as an empty list, so code that reads Projecoes before the first
            // CarregarVendas never gets null.
            Projecoes = new List<Selecionavel<ProjecaoMetaViewModel>>();
            MapearEventos();
        }

        private void MapearEventos()
        {
            ObterVendasSimpleButton.Click += (s, e) => ObterVendasEvent?.Invoke(s, e);
            // Saving only raises the event and does not close the form. Closing after a save is
            // left to the subscriber.
            SalvarButtonItem.ItemClick += (s, e) => SalvarClickEvent?.Invoke(s, e);
            CancelarButtonItem.ItemClick += (s, e) =>
            {
                // DialogResult is set before Close so that a ShowDialog caller receives Cancel.
                DialogResult = DialogResult.Cancel;
                Close();
            };
            AgrupamentosGridView.CellValueChanged += AgrupamentosGridView_CellValueChanged;
        }

        private void AgrupamentosGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The field names carry the "Registro." prefix because the grid binds to the
            // Selecionavel wrappers. Each column is reached through its nested property path.
            if (e.Column.FieldName == "Registro.CrescimentoPercentual")
            {
                AlterouPercentualEvent?.Invoke(sender, e);
            }

            if (e.Column.FieldName == "Registro.ValorMeta")
            {
                AlterouValorMetaEvent?.Invoke(sender, e);
            }

            // Runs after either handler, and also for edits to any other column, so values a
            // subscriber recalculated show up in the grid.
            AgrupamentosGridControl.RefreshDataSource();
        }

        public void CarregarVendas(IEnumerable<Selecionavel<ProjecaoMetaViewModel>> projecoes)
        {
            // A List argument is bound as the same instance, while any other sequence is copied
            // and null becomes an empty list. With the same instance, the grid and Projecoes both
            // see the caller's later changes.
            Projecoes = projecoes as List<Selecionavel<ProjecaoMetaViewModel>> ?? projecoes?.ToList() ?? new List<Selecionavel<ProjecaoMetaViewModel>>();
            AgrupamentosGridControl.DataSource = Projecoes;
            AgrupamentosGridControl.RefreshDataSource();
        }

        public void ShowLoadingPanel()
        {
            // The button stays disabled until HideLoadingPanel, which stops a second request from
            // starting while one is loading.
            ObterVendasSimpleButton.Enabled = false;
            AgrupamentosGridView.ShowLoadingPanel();
        }

        public void HideLoadingPanel()
        {
            AgrupamentosGridView.HideLoadingPanel();
            ObterVendasSimpleButton.Enabled = true;
        }

        public void TravarSelecaoData()
        {
            InicioDateEdit.Enabled = false;
            TerminoDateEdit.Enabled = false;
        }

        public void DestravarSelecaoData()
        {
            InicioDateEdit.Enabled = true;
            TerminoDateEdit.Enabled = true;
        }
    }
}
