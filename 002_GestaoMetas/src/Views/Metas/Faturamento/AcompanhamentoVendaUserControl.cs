/*
 * Shows sales per product grouping in a grid, with a header of branch, employee and date range and
 * a summed total. Changing the year raises SelecinouAno with the combo box as sender.
 * AtualizarVendas fills the grid, total and header, and ShowAwait and CloseAwait show and hide the
 * grid's loading panel.
 */
using DevExpress.XtraEditors;
using GestaoMetas.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace GestaoMetas.Views.Metas.Faturamento 
{
    public partial class AcompanhamentoVendaUserControl : XtraUserControl
    {
        public event EventHandler SelecinouAno;
        /// <summary>
        /// The cast unboxes EditValue as an int, which holds because PreencherComboBoxAno adds int
        /// items.
        /// </summary>
        public int AnoSelecionado { get => (int)AnoComboBoxEdit.EditValue; set => AnoComboBoxEdit.EditValue = value; }

        public AcompanhamentoVendaUserControl()
        {
            InitializeComponent();
            PreencherComboBoxAno();

            // Subscribing after the fill keeps the initial EditValue assignment from raising
            // SelecinouAno.
            AnoComboBoxEdit.SelectedIndexChanged += (s, e) => SelecinouAno?.Invoke(s, e);
        }

        private void PreencherComboBoxAno()
        {
            var ano = DateTime.Today.Year;
            // In 2024 this lists 2024 down to 2004, which is 21 years with the newest first.
            for (int i = ano; i >= ano - 20; i--)
                AnoComboBoxEdit.Properties.Items.Add(i);

            AnoComboBoxEdit.EditValue = ano;
        }

        private void AtualizarCabecalho(string filial, string funcionario, DateTime inicio, DateTime termino)
        {
            // A null or empty name falls back to "TODAS", the same as the designer default.
            FilialTextEdit.Text = !string.IsNullOrEmpty(filial) || !string.IsNullOrEmpty(filial) ? filial : "TODAS";
            FuncionarioTextEdit.Text = !string.IsNullOrEmpty(funcionario) || !string.IsNullOrEmpty(funcionario) ? funcionario : "TODOS";
            InicioDateEdit.DateTime = inicio;
            TerminoDateEdit.DateTime = termino;
        }

        public void AtualizarVendas(IEnumerable<VendasAgrupamentoViewModel> vendas, string filial, string funcionario, DateTime inicio, DateTime termino)
        {
            AgrupamentosGridControl.DataSource = vendas;

            // Null data clears the grid but leaves the total and header unchanged.
            if (vendas == null) return;

            ValorMoedaEdit.EditValue = vendas.Sum(v => v.Valor) ;

            AtualizarCabecalho(filial, funcionario, inicio, termino);
        }

        public void ShowAwait()
        {
            AgrupamentosGridView.ShowLoadingPanel();
        }

        public void CloseAwait()
        {
            AgrupamentosGridView.HideLoadingPanel();
        }
    }
}
