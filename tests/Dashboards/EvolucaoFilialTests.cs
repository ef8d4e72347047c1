/*
 * Drives the filial evolution dashboard against the ApiMetas fixture, which xUnit shares across
 * the tests of the class and passes in through the constructor. The test logs in and opens the
 * screen through Tela.Abrir. It reads the chart's data source once for all filiais, then again
 * after a filial is picked in the combo, and compares the two lists month by month.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Presenters.Acompanhamento.Dashboards;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Acompanhamento.Dashboards;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GestaoMetas.Tests.Dashboards
{
    public class EvolucaoFilialTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public EvolucaoFilialTests(ApiMetas api)
        {
            _api = api;
        }

        // Opening shows TODOS (every filial); choosing a filial shows its months' goal and sales in the chart.
        [Fact]
        public void MesesDaFilialEscolhida()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var view = (EvolucaoFilialView)Tela.Abrir<EvolucaoFilialPresenter>(programa);
                    var grafico = Ui.Campo<ChartControl>(view, "PeriodosChartControl");
                    // The chart is filled asynchronously, so the first snapshot is taken only once
                    // a data source appears; that list holds the totals for every filial.
                    Ui.Esperar(() => grafico.DataSource != null);
                    var todas = ((IEnumerable<EvolucaoFilialViewModel>)grafico.DataSource).ToList();
                    Assert.Empty(programa.Robo.Mensagens);

                    var combo = Ui.Campo<ComboBoxEdit>(view, "FiliaisComboBoxEdit");
                    // FindIndex gives -1 when no item has that name, so the test relies on that
                    // filial being among the combo's items.
                    combo.SelectedIndex = combo.Properties.Items.Cast<FilialInfo>().ToList().FindIndex(f => f.NomeFantasia == "Bairro Norte");
                    // Waiting only for a non-null source could accept the earlier totals list;
                    // requiring every point to carry filial id 2 shows that the chosen filial's
                    // data has arrived.
                    Ui.Esperar(() => grafico.DataSource != null && ((IEnumerable<EvolucaoFilialViewModel>)grafico.DataSource).All(p => p.FilialId == 2));
                    var filial = ((IEnumerable<EvolucaoFilialViewModel>)grafico.DataSource).ToList();

                    var meses = new[] { "01/10 a 31/10/2026", "01/11 a 30/11/2026", "01/12 a 31/12/2026" };
                    Assert.Equal(meses, todas.Select(p => p.Periodo));
                    Assert.Equal(meses, filial.Select(p => p.Periodo));
                    Assert.Equal(2, view.FilialSelecionada.Id);
                    // Zip pairs the filial and total entries month by month; each filial goal must
                    // be at least 1 and strictly below the total, e.g. a total of 300 allows 1 to
                    // 299.
                    Assert.All(filial.Zip(todas, (f, t) => (f, t)), p => Assert.InRange(p.f.ValorMeta, 1, p.t.ValorMeta - 1));
                    // The first DataGridView inside the chart must list one row per month.
                    Assert.Equal(3, Ui.Controles<DataGridView>(grafico).First().Rows.Count);
                    Assert.Empty(programa.Robo.Mensagens);
                }
            });
        }
    }
}
