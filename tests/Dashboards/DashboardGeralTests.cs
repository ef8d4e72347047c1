/*
 * Checks the general dashboard against the service's own data. After logging in, the test fetches
 * the day rows of meta 1, period 2 through IDashboardService. It answers the period dialog through
 * Robo.QuandoAbrir and opens the dashboard. Every total the screen shows is then compared with
 * sums of those rows: the filial grid, the agrupamento chart, the day chart and the sellers grid.
 * For a single filial, the test first focuses that filial's row and waits for the day chart to
 * receive a new list.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models;
using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Presenters.Acompanhamento.Dashboards;
using GestaoMetas.Services.Acompanhamento;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Pagamentos;
using System;
using System.Collections.Generic;
using System.Linq;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Dashboards
{
    public class DashboardGeralTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public DashboardGeralTests(ApiMetas api)
        {
            _api = api;
        }

        // November 2026 (period 2 of meta 1): the goal against sales of the filial chosen in the grid (TODAS = all),
        // summed by the presenter by agrupamento, by day and by filial from the stand-in's rows.
        [Theory]
        [InlineData("TODAS")]
        [InlineData("Bairro Norte")]
        public void MetaContraVendaPorAgrupamentoDiaEFilial(string filial)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    // These reference rows are fetched before the screen opens; every later
                    // assertion sums a subset of them.
                    var linhas = Tela.Aguardar(programa.Resolver<IDashboardService>().ObterMetasDiasPerido(1, 2)).ToList();

                    // Registered before the click that opens the dialog. It searches November 1 to
                    // 30, 2026, focuses the period whose PeriodoMensalId is 2, and selects it.
                    programa.Robo.QuandoAbrir<ListagemPeriodosParaFechamentoView>(dialogo =>
                    {
                        Ui.Campo<DateEditCustom>(dialogo, "PeriodoInicioDateEdit").EditValue = new DateTime(2026, 11, 1);
                        Ui.Campo<DateEditCustom>(dialogo, "PeriodoTerminoDateEdit").EditValue = new DateTime(2026, 11, 30);
                        Ui.Campo<SimpleButton>(dialogo, "BuscarSimpleButton").PerformClick();
                        Tela.Focar(Ui.Campo<GridView>(dialogo, "PeriodosGridView"),
                                   l => ((Selecionavel<MetaFaturamentoPeriodoViewModel>)l).Registro.PeriodoMensalId == 2);
                        Ui.Campo<SimpleButton>(dialogo, "SelecionarSimpleButton").PerformClick();
                    });

                    var view = Tela.Abrir<GeralDashboardPresenter>(programa);
                    Ui.Campo<SimpleButton>(view, "SelecionarMetaSimpleButton").PerformClick();
                    var filiais = Ui.Campo<GridView>(view, "FiliaisGridView");
                    var dias = Ui.Campo<ChartControl>(view, "DiasChartControl");
                    // The day chart gets its DataSource only once the meta has loaded, so its
                    // presence marks the end of loading.
                    Ui.Esperar(() => dias.DataSource != null);

                    // Row 0 must be TODAS, and its totals equal the sum over all rows. Each other
                    // row is matched to the reference rows by FilialId equal to its Id.
                    var porFilial = Enumerable.Range(0, filiais.RowCount).Select(h => (MetaFilialDashboardViewModel)filiais.GetRow(h)).ToList();
                    Assert.Equal(new[] { "TODAS", "Centro", "Bairro Norte" }.OrderBy(f => f), porFilial.Select(f => f.Filial).OrderBy(f => f));
                    Assert.Equal("TODAS", porFilial[0].Filial);
                    Iguais(linhas, porFilial[0].ValorMeta, porFilial[0].ValorVenda);
                    foreach (var linha in porFilial.Skip(1))
                    {
                        Iguais(linhas.Where(l => l.FilialId == linha.Id), linha.ValorMeta, linha.ValorVenda);
                    }
                    // After TODAS, the two filials must be ordered from the highest
                    // ObjetivoAtingido down.
                    Assert.True(porFilial[1].ObjetivoAtingido >= porFilial[2].ObjetivoAtingido);

                    if (filial != "TODAS")
                    {
                        // Esperar compares object references, so it waits until the presenter
                        // assigns a new list, not just any change.
                        var antes = dias.DataSource;
                        Tela.Focar(filiais, l => ((MetaFilialDashboardViewModel)l).Filial == filial);
                        Ui.Esperar(() => dias.DataSource != antes);
                    }

                    // For TODAS every row counts; otherwise only rows whose Filial name matches.
                    var escolhidas = linhas.Where(l => filial == "TODAS" || l.Filial == filial).ToList();
                    var agrupamentos = (List<MetaDashboardViewModel>)Ui.Campo<ChartControl>(view, "AgrupamentosChartControl").DataSource;
                    Assert.Equal(2, agrupamentos.Count);
                    foreach (var agrupamento in agrupamentos)
                    {
                        Iguais(escolhidas.Where(l => l.AgrupamentoProduto == agrupamento.Descricao), agrupamento.ValorMeta, agrupamento.ValorVenda);
                    }

                    var porDia = (List<MetaDashboardViewModel>)dias.DataSource;
                    // One point per day of November, labelled dd/MM/yyyy (for example
                    // "01/11/2026"), whether or not that day has rows. A day without rows sums to
                    // 0, so its point must show zero meta and zero sale.
                    Assert.Equal(Enumerable.Range(1, 30).Select(d => new DateTime(2026, 11, d).ToString("dd/MM/yyyy")), porDia.Select(d => d.Descricao));
                    foreach (var dia in porDia)
                    {
                        Iguais(escolhidas.Where(l => l.Dia.ToString("dd/MM/yyyy") == dia.Descricao), dia.ValorMeta, dia.ValorVenda);
                    }

                    var vendedores = (List<FuncionarioMetaFaturamento>)Ui.Campo<GridControl>(view, "VendedoresGridControl").DataSource;
                    Assert.NotEmpty(vendedores);
                    // For the sellers, only the meta total is compared, against all chosen rows.
                    Assert.Equal(escolhidas.Sum(l => l.ValorMeta), vendedores.Sum(v => v.ValorMeta));
                    // No message box may have been shown during the whole flow.
                    Assert.Empty(programa.Robo.Mensagens);
                }
            });
        }

        /// <summary>
        /// Sums ValorMeta and ValorVenda over the given rows and compares them with the screen's
        /// values; an empty set sums to 0.
        /// </summary>
        private static void Iguais(IEnumerable<DadosPainelViewModel> linhas, decimal meta, decimal venda)
        {
            Assert.Equal(linhas.Sum(l => l.ValorMeta), meta);
            Assert.Equal(linhas.Sum(l => l.ValorVenda), venda);
        }
    }
}
