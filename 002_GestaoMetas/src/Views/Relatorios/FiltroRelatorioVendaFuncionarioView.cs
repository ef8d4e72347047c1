/*
 * Report filter dialog for sales per employee. It collects a date range plus a branch, an employee
 * and a product grouping. Each of the three is chosen through a search control whose button click
 * the form re-raises as its own event, so an outside handler can open the lookup and write the
 * chosen Id and text back through the matching properties. The properties read and write the
 * controls directly and hold no copy of their own. Pressing Filtrar ends the dialog with
 * DialogResult.OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace GestaoMetas.Views.Relatorios
{
    public partial class FiltroRelatorioVendaFuncionarioView : XtraForm, IFiltroRelatorioVendaFuncionarioView
    {
        public event EventHandler SelecionarFuncionarioClickEvent;
        public event EventHandler SelecionarFilialClickEvent;
        public event EventHandler SelecionarAgrupamentoProdutoClickEvent;

        public FiltroRelatorioVendaFuncionarioView()
        {
            InitializeComponent();

            // The default range is the whole current month. In a 30-day month, the start is day 1
            // and the end is day 30, because the first day of the next month minus one day is the
            // last day of this one.
            var inicioMes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            PeriodoInicioDateEdit.EditValue = inicioMes;
            PeriodoTerminoDateEdit.EditValue = inicioMes.AddMonths(1).AddDays(-1);

            MapearEventos();
        }

        private void MapearEventos()
        {
            // The handlers pass on the search control as the sender, not this form.
            FilialSearchButtonEditCustom.SearchButomClickEvent += (s, e) => SelecionarFilialClickEvent?.Invoke(s, e);
            FuncionarioSearchButtonEditCustom.SearchButomClickEvent += (s, e) => SelecionarFuncionarioClickEvent?.Invoke(s, e);
            AgrupamentoProdutoSearchButtonEditCustom.SearchButomClickEvent += (s, e) => SelecionarAgrupamentoProdutoClickEvent?.Invoke(s, e);
            FiltrarSimpleButton.Click += (s, e) =>
            {
                // Setting DialogResult before Close lets a caller that opened the form with
                // ShowDialog see OK. Closing by the window's close box leaves the result as
                // Cancel.
                DialogResult = DialogResult.OK;
                Close();
            };
        }

        public DateTime PeriodoInicio
        {
            // Falls back to today when the editor holds no date, for example after it was cleared,
            // so callers never get DateTime's default value.
            get => PeriodoInicioDateEdit.EditValue is DateTime data ? data : DateTime.Today;
            set => PeriodoInicioDateEdit.EditValue = value;
        }

        public DateTime PeriodoTermino
        {
            get => PeriodoTerminoDateEdit.EditValue is DateTime data ? data : DateTime.Today;
            set => PeriodoTerminoDateEdit.EditValue = value;
        }

        public int AgrupamentoProdutoId
        {
            get => AgrupamentoProdutoSearchButtonEditCustom.Id;
            set => AgrupamentoProdutoSearchButtonEditCustom.Id = value;
        }

        public string AgrupamentoProduto
        {
            get => AgrupamentoProdutoSearchButtonEditCustom.Value;
            set => AgrupamentoProdutoSearchButtonEditCustom.Value = value;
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
    }
}
