/*
 * Drives the payment screen (PagamentoView) against seeded data. It closes and reverses periods
 * through the period list, fetches premiações through the filter dialog, and checks the print
 * preview and the CSV export. Periodos and Obter each register a script for a dialog with
 * Tela.AoAbrir, then click the ribbon button that opens it. Periodos returns what the dialog
 * listed; Obter returns the rows the grid then shows. The tests depend on the seed noted below:
 * October is already closed, November and December are open, and one campaign is open.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Models.Pagamentos;
using GestaoMetas.Presenters.Pagamentos;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Pagamentos;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Pagamentos
{
    public class PagamentoTests : IClassFixture<ApiMetas>
    {
        // dados.json: meta 1 "Meta 4º trimestre 2026" of filiais Centro and Bairro Norte; October closed (its premiações computed at load),
        // November and December open; one open campaign (November to December).
        private const int Outubro = 1, Novembro = 2, Dezembro = 3;

        /// <summary>
        /// The October bounds and November's end form the search ranges used in the tests.
        /// </summary>
        private static readonly DateTime InicioOutubro = new DateTime(2026, 10, 1), FimOutubro = new DateTime(2026, 10, 31), FimNovembro = new DateTime(2026, 11, 30);

        private readonly ApiMetas _api;

        public PagamentoTests(ApiMetas api)
        {
            _api = api;
        }

        /// <summary>
        /// Closes November and fetches Bruno Lima's premiações for October and November. It then
        /// reverses November and fetches again; only the two October rows remain.
        /// </summary>
        [Fact]
        public void FechaPeriodoObtemPremiacoesDoFuncionarioEEstorna()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var tela = Tela.Abrir<PagamentoPresenter, PagamentoView>(programa);

                    // Searching October through November lists both faturamento periods and the
                    // open campaign, whose period id reads 0.
                    var listados = Periodos(tela, "FechamentoBarButton", InicioOutubro, FimNovembro, Novembro);
                    Assert.Equal(new[] { "Faturamento 1", "Faturamento 2", "Campanha 0" }, listados);
                    Ui.Esperar(() => programa.Robo.Mensagens.Any(m => m.Contains("Recebemos a solicitação de fechamento de períodos e iremos processar as comissões.")));

                    var premiacoes = Obter(tela, dialogo =>
                    {
                        Ui.Campo<DateEditCustom>(dialogo, "PeriodoInicioDateEdit").EditValue = InicioOutubro;
                        Ui.Campo<DateEditCustom>(dialogo, "PeriodoTerminoDateEdit").EditValue = FimNovembro;
                        Tela.Pesquisar(Ui.Campo<SearchButtonEditCustom>(dialogo, "MetaSearchButtonEditCustom"), r => ((RegistroGenericoViewModel)r).Descricao == "Meta 4º trimestre 2026");
                        Tela.Pesquisar(Ui.Campo<SearchButtonEditCustom>(dialogo, "FilialSearchButtonEditCustom"), r => ((RegistroGenericoViewModel)r).Descricao == "Drogaria Centro Ltda");
                        Tela.Pesquisar(Ui.Campo<SearchButtonEditCustom>(dialogo, "FuncionarioSearchButtonEditCustom"), r => ((RegistroGenericoViewModel)r).Descricao == "Bruno Lima");
                    });
                    // Ordered by period start, then agrupamento. October, closed at load, has
                    // 525,00 on Medicamentos, while November's rows exist after the closing but
                    // carry 0,00.
                    Assert.Equal(new[] { "10 Medicamentos 525,00", "10 Perfumaria e dermocosméticos 0,00", "11 Medicamentos 0,00", "11 Perfumaria e dermocosméticos 0,00" },
                        premiacoes.OrderBy(p => p.PeriodoInicial).ThenBy(p => p.AgrupamentoProduto).Select(p => $"{p.PeriodoInicial.Month} {p.AgrupamentoProduto} {p.ComissaoValor:n2}"));
                    Assert.All(premiacoes, p => Assert.Equal("Bruno Lima Centro PAGAMENTO", $"{p.Funcionario} {p.Filial} {p.Status}"));

                    // The reversal list shows only the two faturamento periods, and November is
                    // ticked to reverse it.
                    listados = Periodos(tela, "EstornarPremiacoesBarButton", InicioOutubro, FimNovembro, Novembro);
                    Assert.Equal(new[] { "Faturamento 1", "Faturamento 2" }, listados);
                    Ui.Esperar(() => programa.Robo.Mensagens.Any(m => m.Contains("Estorno realizado com sucesso!")));
                    Assert.Equal(0, Ui.Campo<GridView>(tela, "PagamentosGridView").RowCount);

                    // Fetched again with no field changed: only October's two rows are left.
                    premiacoes = Obter(tela, dialogo => { });
                    Assert.Equal(new[] { 10, 10 }, premiacoes.Select(p => p.PeriodoInicial.Month));
                }
            });
        }

        /// <summary>
        /// Fetches October for Centro, which has 8 premiações, and checks the detail grid's
        /// percentage. It then checks that the printed text and the CSV carry those same 8 rows.
        /// </summary>
        [Fact]
        public void GradeDePremiacoesSaiNaImpressaoENoArquivo()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var tela = Tela.Abrir<PagamentoPresenter, PagamentoView>(programa);
                    var premiacoes = Obter(tela, dialogo =>
                    {
                        Ui.Campo<DateEditCustom>(dialogo, "PeriodoInicioDateEdit").EditValue = InicioOutubro;
                        Ui.Campo<DateEditCustom>(dialogo, "PeriodoTerminoDateEdit").EditValue = FimOutubro;
                        Tela.Pesquisar(Ui.Campo<SearchButtonEditCustom>(dialogo, "FilialSearchButtonEditCustom"), r => ((RegistroGenericoViewModel)r).Descricao == "Drogaria Centro Ltda");
                    });
                    Assert.Equal(8, premiacoes.Count);

                    // the focused premiação's details, with each one's percentage
                    var grade = Ui.Campo<GridView>(tela, "PagamentosGridView");
                    grade.FocusedRowHandle = Tela.Linha<PremiacaoViewModel>(grade, p => p.Funcionario == "Bruno Lima" && p.AgrupamentoProduto == "Medicamentos");
                    var detalhes = Ui.Campo<GridView>(tela, "DetalheMetaFautramentoGridView");
                    // Detail row 0 belongs to the focused premiação. Its percentage must be
                    // non-zero and equal to what PremiacaoGridColumn shows.
                    var detalhe = (PremiacaoDetalhes)detalhes.GetRow(0);
                    Assert.NotEqual(0m, detalhe.ComissaoPercentual);
                    Assert.Equal(detalhe.ComissaoPercentual, detalhes.GetRowCellValue(0, detalhes.Columns["PremiacaoGridColumn"]));

                    string impresso = null;
                    // The preview is caught as a modal plain Form or PrintPreviewDialog. The text
                    // of its TextBoxes, joined, is taken as the printed page.
                    using (Tela.AoAbrir<Form>(previa => { impresso = string.Join("", Ui.Controles<TextBox>(previa).Select(t => t.Text)); previa.Close(); },
                                              f => f.Modal && (f.GetType() == typeof(Form) || f is PrintPreviewDialog)))
                    {
                        Ui.Campo<BarButtonItem>(tela, "ImprimirBarButton").PerformClick();
                    }

                    Tela.SemErros();
                    var linhas = impresso.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    Assert.Contains("Funcionário", linhas[0]);
                    Assert.Equal(8, linhas.Count(l => l.Contains("Meta 4º trimestre 2026")));
                    Assert.Contains(linhas, l => l.Contains("Bruno Lima") && l.Contains("Medicamentos") && l.Contains("R$ 525,00"));

                    // A unique temp file name, deleted in finally whether or not the asserts pass.
                    var arquivo = Path.Combine(Path.GetTempPath(), "premiacoes-" + Guid.NewGuid().ToString("N") + ".csv");
                    try
                    {
                        // The save dialog is matched by its runtime type's full name,
                        // CommonDialog+DialogForm.
                        using (Tela.AoAbrir<Form>(dialogo => SalvarComo(dialogo, arquivo), f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm"))
                        {
                            Ui.Campo<BarButtonItem>(tela, "ExportarCsvBarButton").PerformClick();
                        }

                        Tela.SemErros();
                        var csv = File.ReadAllLines(arquivo);
                        // Nine lines: the header plus the 8 premiações.
                        Assert.Equal(9, csv.Length);
                        Assert.StartsWith("Status;Tipo;D. Fechamento;Descrição;Filial;Funcionário;", csv[0]);
                        Assert.All(csv.Skip(1), l => Assert.StartsWith("PAGAMENTO;", l));
                        // Fields are separated by semicolons, and the value is formatted with R$
                        // as in the printout.
                        Assert.Contains(csv, l => l.Contains(";Bruno Lima;Medicamentos;") && l.Contains("R$ 525,00"));
                    }
                    finally
                    {
                        File.Delete(arquivo);
                    }
                }
            });
        }

        /// <summary>
        /// With no period ticked, either button warns. December, which is open, is accepted.
        /// October, already closed, is refused with its dates. Assert.Single requires exactly one
        /// message in each case.
        /// </summary>
        [Theory]
        [InlineData("FechamentoBarButton", 0, "Selecione o(s) período(s) para realizar o processamento do pagamento.")]
        [InlineData("EstornarPremiacoesBarButton", 0, "Selecione o(s) período(s) para realizar o processamento do pagamento.")]
        [InlineData("FechamentoBarButton", Dezembro, "Recebemos a solicitação de fechamento de períodos e iremos processar as comissões.")]
        [InlineData("FechamentoBarButton", Outubro, "O período 01/10 a 31/10/2026 já está fechado.")]
        public void SoPeriodoMarcadoEAbertoPodeSerFechado(string botao, int periodo, string mensagem)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var tela = Tela.Abrir<PagamentoPresenter, PagamentoView>(programa);
                    // periodo 0 becomes an empty array, ticking nothing. The range from 1 October
                    // to 31 December covers the whole quarter.
                    Periodos(tela, botao, InicioOutubro, new DateTime(2026, 12, 31), periodo == 0 ? new int[0] : new[] { periodo });
                    Ui.Esperar(() => programa.Robo.Mensagens.Any());
                    Assert.Contains(mensagem, Assert.Single(programa.Robo.Mensagens));
                }
            });
        }

        // Opens the list of periods (closing or reversal), searches the dates given, ticks the meta's periods asked and confirms; returns what was listed.
        private static List<string> Periodos(PagamentoView tela, string botao, DateTime inicio, DateTime termino, params int[] marcar)
        {
            List<string> listados = null;
            using (Tela.AoAbrir<ListagemPeriodosParaFechamentoView>(dialogo =>
            {
                Ui.Campo<DateEditCustom>(dialogo, "PeriodoInicioDateEdit").EditValue = inicio;
                Ui.Campo<DateEditCustom>(dialogo, "PeriodoTerminoDateEdit").EditValue = termino;
                Ui.Campo<SimpleButton>(dialogo, "BuscarSimpleButton").PerformClick();
                var grade = Ui.Campo<GridView>(dialogo, "PeriodosGridView");
                Ui.Esperar(() => grade.RowCount > 0);
                // Each row is read as TipoMeta plus period id, for example "Faturamento 2" for
                // November.
                listados = dialogo.Periodos.Select(p => p.Registro.TipoMeta + " " + p.Registro.PeriodoMensalId).ToList();
                foreach (var periodo in marcar)
                {
                    // Only Faturamento rows are ticked; a campaign row with the same period id is
                    // left alone.
                    grade.SelectRow(Tela.Linha<Selecionavel<MetaFaturamentoPeriodoViewModel>>(grade, p => p.Registro.TipoMeta == "Faturamento" && p.Registro.PeriodoMensalId == periodo));
                }

                // With nothing ticked, this click leads to the "Selecione o(s) período(s)" warning
                // checked in SoPeriodoMarcadoEAbertoPodeSerFechado.
                Ui.Campo<SimpleButton>(dialogo, "SelecionarSimpleButton").PerformClick();
            }))
            {
                Ui.Campo<BarButtonItem>(tela, botao).PerformClick();
            }

            Tela.SemErros();
            return listados;
        }

        // "Visualizar premiações": fills the filter dialog and waits for the grid to show what came back.
        private static List<PremiacaoViewModel> Obter(PagamentoView tela, Action<ObterPremiacoesView> preencher)
        {
            var grade = Ui.Campo<GridControl>(tela, "PagamentosGridControl");
            // The old DataSource is kept so the wait below passes only once the grid is bound to a
            // new result.
            var antes = grade.DataSource;
            using (Tela.AoAbrir<ObterPremiacoesView>(dialogo =>
            {
                preencher(dialogo);
                Ui.Campo<SimpleButton>(dialogo, "ObterSimpleButton").PerformClick();
            }))
            {
                Ui.Campo<BarButtonItem>(tela, "ObterObterPremiacoesBarButton").PerformClick();
            }

            Tela.SemErros();
            Ui.Esperar(() => grade.DataSource != null && !ReferenceEquals(grade.DataSource, antes));
            var view = Ui.Campo<GridView>(tela, "PagamentosGridView");
            // Rows are read by handle, from 0 to RowCount − 1, in grid order.
            return Enumerable.Range(0, view.RowCount).Select(h => (PremiacaoViewModel)view.GetRow(h)).ToList();
        }

        // Mono's file dialog: the file name typed in its combo, then Save.
        private static void SalvarComo(Form dialogo, string arquivo)
        {
            // The editable combo is taken as an exact ComboBox with DropDown style; derived combo
            // types are skipped by the type check.
            Ui.Controles<ComboBox>(dialogo).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = arquivo;
            Ui.Controles<Button>(dialogo).First(b => b.Text == "Save").PerformClick();
        }
    }
}
