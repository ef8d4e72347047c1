/*
 * Runs one report with several combinations of filial, funcionário and agrupamento filters and
 * checks that the viewer's rows honour them. The test selects a node in the tree and captures the
 * empty RelatorioView it hosts. It tells the Robo how to fill the filter dialog, then clicks the
 * Filtros bar item. It waits for a different RelatorioView to replace the empty one and reads that
 * view's DataGridView through Linhas. Escolher skips null filters, so each case sets only the ones
 * it names.
 */
using DevExpress.XtraEditors;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Presenters.Relatorios;
using GestaoMetas.Tests.Dashboards;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.Relatorios;
using System;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Relatorios
{
    public class RelatoriosTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public RelatoriosTests(ApiMetas api)
        {
            _api = api;
        }

        // Venda de Funcionários por Agrupamento, November 2026: the filters chosen in the selection dialogs (a funcionário of the
        // chosen filial, or of any filial when none is chosen) narrow the rows the report viewer shows.
        [Theory]
        [InlineData(null, null, null)]
        [InlineData("Centro", null, null)]
        [InlineData("Centro", "Ana Souza", "Medicamentos")]
        [InlineData(null, "Carlos Mendes", null)]
        public void VendaDeFuncionariosPorAgrupamento(string filial, string funcionario, string agrupamento)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var view = Tela.Abrir<RelatorioPresenter>(programa);
                    var arvore = Ui.Campo<TreeView>(view, "RelatoriosTreeView");
                    // The report is chosen by position, the first child of the first root node, so
                    // the test depends on the tree's order rather than on a caption.
                    arvore.SelectedNode = arvore.Nodes[0].Nodes[0];
                    var vazio = Ui.Controles<RelatorioView>(view).Single();
                    Assert.Empty(Linhas(vazio));

                    programa.Robo.QuandoAbrir<FiltroRelatorioVendaFuncionarioView>(filtro =>
                    {
                        Ui.Campo<DateEditCustom>(filtro, "PeriodoInicioDateEdit").EditValue = new DateTime(2026, 11, 1);
                        Ui.Campo<DateEditCustom>(filtro, "PeriodoTerminoDateEdit").EditValue = new DateTime(2026, 11, 30);
                        Escolher(filtro, "FilialSearchButtonEditCustom", filial);
                        Escolher(filtro, "FuncionarioSearchButtonEditCustom", funcionario);
                        // This waits until the view's Funcionario property holds the chosen name
                        // before the agrupamento pick and the Filtrar click. When no funcionário
                        // is asked for, the condition is true at once.
                        Ui.Esperar(() => funcionario == null || filtro.Funcionario == funcionario);
                        Escolher(filtro, "AgrupamentoProdutoSearchButtonEditCustom", agrupamento);
                        Ui.Campo<SimpleButton>(filtro, "FiltrarSimpleButton").PerformClick();
                    });
                    Tela.Clicar(vazio, "FiltrosBarButtonItem");
                    // This is a reference comparison: the filter counts as applied only when the
                    // view holds a RelatorioView instance different from the empty one captured
                    // earlier.
                    Ui.Esperar(() => Ui.Controles<RelatorioView>(view).Single() != vazio);

                    var linhas = Linhas(Ui.Controles<RelatorioView>(view).Single());
                    Assert.NotEmpty(linhas);
                    Assert.All(linhas, l => Assert.True((filial == null || l[0] == filial) && (funcionario == null || l[1] == funcionario)
                                                        && (agrupamento == null || l[2] == agrupamento), string.Join(" | ", l)));
                    // With neither filial nor funcionário set, the rows must span more than one
                    // filial; with either set, they must all share one. For the case with only
                    // Carlos Mendes, this means that funcionário's rows must all come from a
                    // single filial.
                    Assert.Equal(filial == null && funcionario == null, linhas.Select(l => l[0]).Distinct().Count() > 1);
                    Assert.Empty(programa.Robo.Mensagens);
                }
            });
        }

        // A click on the filter's search button and a pick, in the selection dialog, of the record whose description contains the text.
        private static void Escolher(FiltroRelatorioVendaFuncionarioView filtro, string campo, string texto)
        {
            if (texto == null)
            {
                return;
            }

            // This is registered just before the search click, and it matches Descricao by
            // substring, so a text such as Centro matches any record whose description contains
            // it.
            Tela.QuandoAbrir<SelecaoRegistrosGenericosView>(dialogo => Tela.Escolher(dialogo, r => ((RegistroGenericoViewModel)r).Descricao.Contains(texto)));
            Tela.Pesquisar(Ui.Campo<SearchButtonEditCustom>(filtro, campo));
        }

        // Filial, funcionário and agrupamento of each row the report viewer shows.
        private static string[][] Linhas(RelatorioView relatorio) =>
            Ui.Controles<DataGridView>(relatorio).Single().Rows.Cast<DataGridViewRow>()
              .Select(r => new[] { "Filial", "Funcionario", "AgrupamentoProduto" }.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray())
              .ToArray();
    }
}
