/*
 * Raises FiltrarClickEvent when the filter button is clicked, when Enter is pressed in the
 * resource box, and once the first time the form is shown. CarregarHistoricoIntegracao takes the
 * list it is given, keeps only the rows whose resource matches the typed text, sorts them newest
 * first, binds them to the grid and updates the item count.
 */
using DevExpress.XtraEditors;
using GestaoMetas.Models.IntegracaoHistorico;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Views.IntegracaoHistorico
{
    public partial class IntegracaoHistoricoView : XtraForm, IIntegracaoHistoricoView
    {
        /// <summary>
        /// Set on the first Shown so that showing the form again does not raise another automatic
        /// filter.
        /// </summary>
        private bool _carregado;

        public event EventHandler FiltrarClickEvent;

        public IntegracaoHistoricoView()
        {
            InitializeComponent();

            FiltrarSimpleButton.Click += (s, e) => FiltrarClickEvent?.Invoke(this, e);
            RecursoTextEditCustom.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter)
                    return;

                // Keeps the Enter keystroke from reaching the editor once it has triggered the
                // filter.
                e.SuppressKeyPress = true;
                FiltrarClickEvent?.Invoke(this, e);
            };

            // O histórico é carregado ao abrir a aba.
            Shown += (s, e) =>
            {
                if (_carregado)
                    return;

                _carregado = true;
                FiltrarClickEvent?.Invoke(this, EventArgs.Empty);
            };
        }

        /// <summary>Exibe o histórico recebido, só os recursos que contêm o texto informado no filtro.</summary>
        public void CarregarHistoricoIntegracao(List<IntegracaoHistoricoViewModel> historicoIntegracao)
        {
            // Null text counts as empty and surrounding spaces are trimmed, so "  ped " filters
            // like "ped". Empty text turns the filter off.
            var recurso = (RecursoTextEditCustom.Text ?? "").Trim();
            // Matching is a case-insensitive substring test: "ped" matches "Pedidos". A null
            // Recurso only passes when the filter is empty. A null list gives an empty grid and "0
            // itens".
            var registros = (historicoIntegracao ?? new List<IntegracaoHistoricoViewModel>())
                .Where(h => recurso.Length == 0 || (h.Recurso ?? "").IndexOf(recurso, StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderByDescending(h => h.DataImportacao)
                .ToList();

            HistoricoGridControl.DataSource = registros;
            HistoricoGridControl.RefreshDataSource();
            QuantidadeRegistrosLabelControl.Text = $"{registros.Count} itens";
        }
    }
}
