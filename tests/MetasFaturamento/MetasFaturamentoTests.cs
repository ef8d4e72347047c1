/*
 * Drives the Metas de Faturamento screen end to end: each test logs in, opens the screen, loads
 * the fourth-quarter meta through the search dialog and moves to a filial, month and period with
 * IrPara. It then uses one of the change options and checks the tree's totals. Dialogs are
 * answered by one-shot steps queued on programa.Robo before the click that opens them, or by
 * Vigia.Quando handlers that live only inside their using block. Message boxes end up in
 * programa.Robo.Mensagens, which most tests expect to be empty.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GestaoMetas.Models.Definicao.Projecao;
using GestaoMetas.Presenters.Definicao.MetaFaturamento;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.Login;
using GestaoMetas.Views.Metas.Faturamento;
using GestaoMetas.Views.Principal;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.MetasFaturamento
{
    public class MetasFaturamentoTests : IClassFixture<ApiMetas>
    {
        // The meta of dados.json: Q4 2026 for Bairro Norte (2) and Centro (1); October closed, November and December open.
        private const int Outubro = 10, Novembro = 11, Dezembro = 12, Medicamentos = 1, Perfumaria = 2;

        private readonly ApiMetas _api;

        public MetasFaturamentoTests(ApiMetas api)
        {
            _api = api;
        }

        /// <summary>Logs in and opens Metas → Metas de Faturamento → Faturamento in the main window.</summary>
        private static MetaFaturamentoView Abrir(Programa programa, string usuario = "admin")
        {
            // Every test user's password equals the user name.
            Assert.True(programa.Entrar(usuario, usuario));
            var principal = (Form)programa.Resolver<IPrincipalView>();
            principal.Show();
            // Abrir<T> returns the presenter's view, cast to the screen's concrete type.
            return (MetaFaturamentoView)programa.Abrir<MetaFaturamentoPresenter>();
        }

        /// <summary>Carregar: the meta pesquisa dialog lists the metas; the user ticks the one of dados.json and applies.</summary>
        private static void Carregar(Programa programa, MetaFaturamentoView view)
        {
            // Queued before the click, the step is consumed by the first search dialog that opens,
            // which ticks the meta by its description.
            programa.Robo.QuandoAbrir<SelecaoRegistrosGenericosView>(Tela.Passo<SelecaoRegistrosGenericosView>(pesquisa => Tela.Selecionar(pesquisa, "Meta 4º trimestre 2026")));
            Tela.Clicar(view, "CarregarBarButton");
            Tela.Verificar();
            // Waits until a meta is set and loading has ended; throws TimeoutException after 15
            // seconds.
            Ui.Esperar(() => view.MetaSelecionada != null && !view.EmCarregamento);
        }

        /// <summary>Clicks a filial and a month, then the month's first period; waits for its employees and days.</summary>
        private static void IrPara(MetaFaturamentoView view, int filial, int mes)
        {
            Tela.ClicarLinha(view, "FiliaisGridControl", filial);
            // Month rows start with January at row 0, hence mes - 1, so October is row 9.
            Tela.ClicarLinha(view, "MesesGridControl", mes - 1);
            Tela.ClicarLinha(view, "PeriodosGridControl", 0);
            // A selected day in the requested month shows that the period's days have loaded; an
            // employee and the end of loading are required too.
            Ui.Esperar(() => view.DiaSelecionado?.Dia.Month == mes && view.FuncionarioSelecionado != null && !view.EmCarregamento);
            // A further 300 ms of pumping lets pending messages and awaited calls finish after the
            // wait.
            Ui.Processar(300);
        }

        /// <summary>
        /// Sums the period's detail values for one agrupamento id, giving 0 when the period has
        /// none for it.
        /// </summary>
        private static decimal Detalhe(PeriodoProjecaoViewModel periodo, int agrupamento) =>
            periodo.Detalhamentos.Where(d => d.AgrupamentoProdutoId == agrupamento).Sum(d => d.Valor);

        [Fact]
        public void CarregarMetaMostraPaineisEVendas()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var view = Abrir(programa);
                    Carregar(programa, view);

                    // Caption format: "Meta: ", the id, " - " and the description.
                    Assert.Equal("Meta: 1 - Meta 4º trimestre 2026", view.Text);
                    // One year row, and later twelve month rows, whatever the number of months
                    // that have periods.
                    Assert.Equal(1, Tela.Grade(view, "AnosGridControl").RowCount);
                    Assert.Equal(new[] { "Bairro Norte", "Centro" }, view.MetaSelecionada.Filiais.Select(f => f.Filial));
                    Assert.Equal(12, Tela.Grade(view, "MesesGridControl").RowCount);

                    // Filial row 0 is Bairro Norte, first in name order.
                    IrPara(view, 0, Outubro);
                    // October at Bairro Norte is 46000, and its employees' values add up to the
                    // same 46000.
                    Assert.Equal(46000m, view.PeriodoSelecionado.Valor);
                    // The names are sorted before comparing, so the grid's employee order does not
                    // matter.
                    Assert.Equal(new[] { "Daniela Rocha", "Eduardo Alves" }, view.PeriodoSelecionado.Funcionarios.Select(f => f.Funcionario).OrderBy(n => n));
                    Assert.Equal(46000m, view.PeriodoSelecionado.Funcionarios.Sum(f => f.Valor));
                    // One day row for each of October's 31 days.
                    Assert.Equal(31, Tela.Grade(view, "DiasGridControl").RowCount);
                    // The selected employee's days add up exactly to that employee's goal.
                    Assert.Equal(view.FuncionarioSelecionado.Valor, view.FuncionarioSelecionado.Dias.Sum(d => d.Valor));

                    // another employee: his own days
                    Tela.ClicarLinha(view, "FuncionariosGridControl", 1);
                    // Waits until the newly selected employee's days have loaded.
                    Ui.Esperar(() => view.FuncionarioSelecionado.Dias.Any());
                    Assert.Equal(view.FuncionarioSelecionado.Valor, view.FuncionarioSelecionado.Dias.Sum(d => d.Valor));

                    // Vendas período: October 2025 at Bairro Norte (18000 of Medicamentos, 5000 of Perfumaria)
                    Tela.ClicarElemento(view, "ExibirVendasPeriodoAccordionControlElement");
                    // The first sales panel found depth first; its ValorMoedaEdit shows the total.
                    var vendas = Ui.Controles<AcompanhamentoVendaUserControl>(view).First();
                    var total = Ui.Controles<MoedaEditCustom>(vendas).First(c => c.Name == "ValorMoedaEdit");
                    // Waits for a positive total, because the sales arrive after the click.
                    Ui.Esperar(() => Convert.ToDecimal(total.EditValue) > 0);
                    // 18000 + 5000 = 23000, spread over two agrupamento rows.
                    Assert.Equal(23000m, Convert.ToDecimal(total.EditValue));
                    Assert.Equal(2, Tela.Grade(vendas, "AgrupamentosGridControl").RowCount);

                    // Vendas dia: Daniela's sales on 12/10/2025 (18000 of Medicamentos)
                    Tela.ClicarLinha(view, "FuncionariosGridControl", Ui.Linhas<FuncionarioProjecaoViewModel>(Tela.Grade(view, "FuncionariosGridControl")).FindIndex(f => f.Funcionario == "Daniela Rocha"));
                    Ui.Esperar(() => view.FuncionarioSelecionado.Funcionario == "Daniela Rocha" && view.FuncionarioSelecionado.Dias.Any());
                    // Row 11 is the 12th of the month, the day of Daniela's sale.
                    Tela.ClicarLinha(view, "DiasGridControl", 11);
                    Tela.ClicarElemento(view, "ExibirVendasDiaAccordionControlElement");
                    // Only Medicamentos was sold that day, so the total is 18000 in a single row.
                    Ui.Esperar(() => Convert.ToDecimal(total.EditValue) == 18000m);
                    Assert.Equal(1, Tela.Grade(vendas, "AgrupamentosGridControl").RowCount);
                }
            });
        }

        [Fact]
        public void CarregarUmaSegundaVezListaAsMetasDeNovo()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var view = Abrir(programa);
                    Carregar(programa, view);
                    var primeira = view.MetaSelecionada;
                    var listou = false;
                    // The handler matches any search dialog and lives only while the click runs;
                    // listou proves the list opened again instead of the loaded meta being reused.
                    using (Vigia.Quando<SelecaoRegistrosGenericosView>(f => true, pesquisa =>
                    {
                        listou = true;
                        Tela.Selecionar(pesquisa, "Meta 4º trimestre 2026");
                    }))
                    {
                        Tela.Clicar(view, "CarregarBarButton");
                    }

                    Tela.Verificar();
                    Assert.True(listou);
                    // Compared by reference: a new meta object shows that the load really ran
                    // again.
                    Ui.Esperar(() => view.MetaSelecionada != primeira && !view.EmCarregamento);
                    Assert.Equal("Meta: 1 - Meta 4º trimestre 2026", view.Text);
                }
            });
        }

        [Fact]
        public void NovaMetaComPeriodosSalvaECarrega()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var view = Abrir(programa);
                    // The whole new-meta dialog is driven inside this step, which runs once the
                    // dialog opens after the NovaMetaButton click.
                    programa.Robo.QuandoAbrir<NovaMetaFaturamentoView>(Tela.Passo<NovaMetaFaturamentoView>(nova =>
                    {
                        var filiais = Tela.Grade(nova, "FiliaisGridControl");
                        var agrupamentos = Tela.Grade(nova, "AgrupamentosGridControl");
                        // Waits for the dialog's lists: three filiais and at least one
                        // agrupamento.
                        Ui.Esperar(() => filiais.RowCount == 3 && agrupamentos.RowCount > 0);
                        Ui.Campo<NumericTextEditCustom>(nova, "AnoNumericTextEdit").Text = "2027";
                        Ui.Campo<TextEditCustom>(nova, "DescricaoTextEditCustom").Text = "Meta 2027";
                        // The row index is used as an index into nova.Filiais, so this relies on
                        // the grid rows being in the list's order; id 3 is picked in both lists.
                        filiais.SelectRow(Enumerable.Range(0, filiais.RowCount).First(i => nova.Filiais[i].Registro.Id == 3));
                        agrupamentos.SelectRow(Enumerable.Range(0, agrupamentos.RowCount).First(i => nova.AgrupamentosProdutos[i].Registro.Id == 3));

                        // Dividir mês: two periods in each month
                        using (Vigia.Quando<XtraInputBoxForm>(f => true, caixa =>
                        {
                            // The input box's first TextEdit gets 2, then its OK button is
                            // clicked.
                            Ui.Controles<TextEdit>(caixa).First().EditValue = 2;
                            Ui.Controles<Button>(caixa).First(b => b.DialogResult == DialogResult.OK).PerformClick();
                        }))
                        {
                            Tela.Botao(nova, "DividirMesButton");
                        }

                        // Every month of the year now has two periods.
                        Assert.All(nova.MesesPeriodos, m => Assert.Equal(2, m.Periodos.Count));
                        // 2027 is not a leap year: January splits into 1–15 and 16–31, February
                        // into 1–14 and 15–28, so the odd day of a 31-day month goes to the second
                        // period.
                        Assert.Equal(new[] { (1, 15), (16, 31), (1, 14), (15, 28) }, nova.MesesPeriodos.Take(2).SelectMany(m => m.Periodos).Select(p => (p.Inicio.Day, p.Termino.Day)));

                        // in eight (replacing those): the last period still reaches the month's end
                        using (Vigia.Quando<XtraInputBoxForm>(f => true, caixa =>
                        {
                            // Eight periods per month, replacing the two.
                            Ui.Controles<TextEdit>(caixa).First().EditValue = 8;
                            Ui.Controles<Button>(caixa).First(b => b.DialogResult == DialogResult.OK).PerformClick();
                        }))
                        {
                            Tela.Botao(nova, "DividirMesButton");
                        }

                        // Whatever the split, each month's last period ends on that month's last
                        // day, for example the 28th in February 2027.
                        Assert.All(nova.MesesPeriodos, m => Assert.Equal(DateTime.DaysInMonth(2027, m.MesData), m.Periodos.Last().Termino.Day));

                        // Limpar períodos (confirmed)
                        Tela.Botao(nova, "LimparPeriodoButton");
                        // Once confirmed, every month is left with no period.
                        Assert.All(nova.MesesPeriodos, m => Assert.Empty(m.Periodos));

                        // Adicionar período, January focused: the whole month is suggested, and replicated over the year
                        using (Vigia.Quando<NovoPeridoViewModel>(p => true, periodo =>
                        {
                            // With January focused, the suggested period is the whole of January
                            // 2027.
                            Assert.Equal(new DateTime(2027, 1, 1), periodo.Inicio);
                            Assert.Equal(new DateTime(2027, 1, 31), periodo.Termino);
                            // Ticking the replication box copies the interval to every month.
                            Ui.Campo<CheckBox>(periodo, "ReplicarIntervaloCheckBox").Checked = true;
                            Tela.Botao(periodo, "ConfirmarSimpleButton");
                        }))
                        {
                            Tela.Botao(nova, "AdicionarPeriodoButton");
                        }

                        // Each month now holds exactly one period, ending in that month, from
                        // January to December.
                        Assert.Equal(Enumerable.Range(1, 12), nova.MesesPeriodos.Select(m => m.Periodos.Single().Termino.Month));
                        // The replicated period ends on February's last day, the 28th, not the
                        // 31st.
                        Assert.Equal(new DateTime(2027, 2, 28), nova.MesesPeriodos[1].Periodos[0].Termino);
                        Tela.Clicar(nova, "SalvarBarButton");
                    }));
                    Tela.Clicar(view, "NovaMetaButton");
                    Tela.Verificar();
                    // Waits until the loaded meta's year is 2027 and loading has ended.
                    Ui.Esperar(() => view.MetaSelecionada?.Ano == 2027 && !view.EmCarregamento);

                    // The last recorded message is the question asked before the periods were
                    // cleared.
                    Assert.Equal("Deseja limpar os periodos da meta?", programa.Robo.Mensagens.Last());
                    // The new meta gets id 2, after the meta of dados.json.
                    Assert.Equal("Meta: 2 - Meta 2027", view.Text);
                    var filial = Assert.Single(view.MetaSelecionada.Filiais);
                    // Only the filial chosen in the dialog, Shopping Sul.
                    Assert.Equal("Shopping Sul", filial.Filial);
                    // One period per month, as replicated.
                    Assert.All(filial.Meses, m => Assert.Single(m.Periodos));
                    // Only agrupamento 3, the one chosen in the dialog.
                    Assert.Equal(new[] { 3 }, view.MetaSelecionada.Detalhamentos.Select(d => d.AgrupamentoProdutoId));
                    // A new meta starts with a value of 0.
                    Assert.Equal(0m, view.MetaSelecionada.Valor);
                }
            });
        }

        [Fact]
        public void AlterarManualmenteOValorDoPeriodo()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var view = Abrir(programa);
                    Carregar(programa, view);
                    IrPara(view, 0, Novembro);
                    var periodo = view.PeriodoSelecionado;
                    var antes = periodo.Valor;
                    // Centro's value is kept to show that changing Bairro Norte's period leaves
                    // the other filial untouched.
                    var centro = view.MetaSelecionada.Filiais[1].Valor;
                    programa.Robo.QuandoAbrir<AlterarValorMetaView>(Tela.Passo<AlterarValorMetaView>(dialogo =>
                    {
                        // The dialog opens showing the period's current value.
                        Assert.Equal(antes, dialogo.ValorAtual);
                        Ui.Campo<MoedaEditCustom>(dialogo, "ValorNovoMoedaEditCustom").EditValue = 100000m;
                        Tela.Botao(dialogo, "SalvarSimpleButton");
                    }));
                    Tela.Clicar(view, "AlterarValorMetaMenuItem");
                    Tela.Verificar();
                    // Waits until the value has changed, loading has ended and the employees'
                    // values sum to the new period value, meaning the spread is finished.
                    Ui.Esperar(() => periodo.Valor != antes && !view.EmCarregamento && periodo.Funcionarios.Sum(f => f.Valor) == periodo.Valor);

                    Assert.Empty(programa.Robo.Mensagens);
                    // Within 1 of 100000, which allows for rounding as the value is spread.
                    Assert.InRange(periodo.Valor, 99999m, 100001m);
                    // The month's value follows the period's.
                    Assert.Equal(periodo.Valor, view.MesSelecionado.Valor);
                    // The period's agrupamento details also sum to the new value.
                    Assert.Equal(periodo.Valor, periodo.Detalhamentos.Sum(d => d.Valor));
                    Assert.Equal(centro, view.MetaSelecionada.Filiais[1].Valor);
                    // The year's value stays the sum of its filiais.
                    Assert.Equal(view.MetaSelecionada.Filiais.Sum(f => f.Valor), view.MetaSelecionada.Valor);

                    // the filial's and the year's details follow, without reloading
                    Assert.Equal(view.FilialSelecionada.Valor, Ui.Linhas<DetalhamentoProjecaoViewModel>(Tela.Grade(view, "FilialDetalhesGridControl")).Sum(d => d.Valor));
                    Assert.Equal(view.MetaSelecionada.Valor, Ui.Linhas<DetalhamentoProjecaoViewModel>(Tela.Grade(view, "AnoDetalhesGridControl")).Sum(d => d.Valor));
                }
            });
        }

        /// <summary>
        /// Each case gives the current value, the field typed into, the number typed, and the
        /// expected value and percentage. 200 with a value of 250 gives 25%, since (250 − 200) /
        /// 200 × 100 = 25; 200 with −10% gives 180, that is 200 × 0.9; 0 with a value of 500 gives
        /// 500 and 0%.
        /// </summary>
        [Theory]
        [InlineData(200, "ValorNovoMoedaEditCustom", 250, 250, 25)]
        [InlineData(200, "PercentualTextEditCustom", -10, 180, -10)]
        [InlineData(0, "ValorNovoMoedaEditCustom", 500, 500, 0)]
        public void ValorEPercentualSeAcompanham(int atual, string campo, int digitado, int valor, int percentual)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    // The presenter is used on its own, without the meta screen.
                    var presenter = programa.Resolver<AlterarValorMetaPresenter>();
                    programa.Robo.QuandoAbrir<AlterarValorMetaView>(Tela.Passo<AlterarValorMetaView>(dialogo =>
                    {
                        // without a current value there is nothing to take a percentage of
                        Assert.Equal(atual > 0, Ui.Campo<TextEditCustom>(dialogo, "PercentualTextEditCustom").Enabled);
                        // Either editor is found by name among all TextEdits, so one step serves
                        // both fields.
                        Ui.Controles<TextEdit>(dialogo).First(c => c.Name == campo).EditValue = (decimal)digitado;
                        Tela.Botao(dialogo, "SalvarSimpleButton");
                    }));

                    // AlteraValor returns only after the step queued above has answered the
                    // dialog, and yields the new value and percentage as a pair.
                    var resultado = presenter.AlteraValor(atual);
                    Tela.Verificar();

                    // Compared as a (valor, percentual) tuple of decimals.
                    Assert.Equal(((decimal)valor, (decimal)percentual), resultado);
                }
            });
        }

        [Fact]
        public void AlterarPorDesempenhoDosFuncionarios()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var view = Abrir(programa);
                    Carregar(programa, view);
                    IrPara(view, 0, Novembro);
                    var periodo = view.PeriodoSelecionado;
                    // Perfumaria's detail is kept to show that the change touches only
                    // Medicamentos.
                    var perfumaria = Detalhe(periodo, Perfumaria);
                    // Stays −1 until the step sets it, so the wait below compares with the total
                    // the dialog computed.
                    var metaMedicamentos = -1m;
                    programa.Robo.QuandoAbrir<AlterarPorDesempenhoFuncionarioVendasView>(Tela.Passo<AlterarPorDesempenhoFuncionarioVendasView>(dialogo =>
                    {
                        // October 2026 is the base period whose sales are read.
                        Ui.Campo<DateEditCustom>(dialogo, "InicioDateEdit").EditValue = new DateTime(2026, 10, 1);
                        Ui.Campo<DateEditCustom>(dialogo, "TerminoDateEdit").EditValue = new DateTime(2026, 10, 31);
                        Tela.Botao(dialogo, "ObterVendasSimpleButton");
                        var agrupamentos = Tela.Grade(dialogo, "AgrupamentosGridControl");
                        // Waits for both agrupamentos' sales, then selects both rows.
                        Ui.Esperar(() => agrupamentos.RowCount == 2);
                        agrupamentos.SelectRow(0);
                        agrupamentos.SelectRow(1);
                        // The row is located by id, so it does not depend on the grid's order.
                        var linha = dialogo.AgrupamentoProdutos.FindIndex(a => a.Registro.AgrupamentoProdutoId == Medicamentos);
                        // Types 10 into Medicamentos' growth-percentage cell, committed as its
                        // editor would commit it.
                        Tela.Digitar(dialogo, "AgrupamentosGridControl", linha, "Registro.CrescimentoPercentual", "10");

                        // the agrupamento's goal is its projected sales + 10%, shared among its employees by their share of the sales
                        var medicamentos = dialogo.AgrupamentoProdutos[linha].Registro;
                        // Goal = projected sales × 1.1, rounded to cents; projected sales of 1000
                        // would give 1100.00.
                        Assert.Equal(Math.Round(medicamentos.VendaProjetada * 1.1m, 2), medicamentos.ValorMeta);
                        Assert.Equal(2, dialogo.Funcionarios.Count);
                        // Each employee's goal is the goal / 100 × that employee's sales share in
                        // percent, rounded to cents; with a goal of 1100.00, a 60% share gives
                        // 660.00.
                        Assert.All(dialogo.Funcionarios, f => Assert.Equal(Math.Round(medicamentos.ValorMeta / 100 * f.Registro.PercentualVenda, 2), f.Registro.MetaFuncionario));
                        // The sum of the rounded employee goals becomes the period's expected
                        // Medicamentos value.
                        metaMedicamentos = dialogo.Funcionarios.Sum(f => f.Registro.MetaFuncionario);
                        Tela.Clicar(dialogo, "SalvarButtonItem");
                    }));
                    Tela.Clicar(view, "AlterarValorBaseDesempenhoAnteriorMenuItem");
                    Tela.Verificar();
                    // Waits until the period's Medicamentos detail equals that sum.
                    Ui.Esperar(() => Detalhe(periodo, Medicamentos) == metaMedicamentos && !view.EmCarregamento);

                    // The change shows no message box, and Perfumaria keeps its value.
                    Assert.Empty(programa.Robo.Mensagens);
                    Assert.Equal(perfumaria, Detalhe(periodo, Perfumaria));
                }
            });
        }

        /// <summary>
        /// The two menu options: sales from a chosen period, and sales from the same period a year
        /// before.
        /// </summary>
        [Theory]
        [InlineData("AlterarValorPeriodoEspecificoMenuItem", false)]
        [InlineData("AlterarValorPeriodoAnoAnteriorMenuItem", true)]
        public void AlterarPorPeriodoDeVendas(string opcao, bool anoAnterior)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var view = Abrir(programa);
                    Carregar(programa, view);
                    IrPara(view, 0, Novembro);
                    var periodo = view.PeriodoSelecionado;
                    var perfumaria = Detalhe(periodo, Perfumaria);
                    var meta = -1m;
                    programa.Robo.QuandoAbrir<AlterarPorPeriodoVendasView>(Tela.Passo<AlterarPorPeriodoVendasView>(dialogo =>
                    {
                        var inicio = Ui.Campo<DateEditCustom>(dialogo, "InicioDateEdit");
                        // For the year before, the dates are fixed to November 2025 and the start
                        // date cannot be edited.
                        if (anoAnterior)
                        {
                            // the same period a year before, not to be changed
                            Assert.False(inicio.Enabled);
                            Assert.Equal((new DateTime(2025, 11, 1), new DateTime(2025, 11, 30)), (dialogo.DataInicial, dialogo.DataTermino));
                        }
                        else
                        {
                            // Otherwise October 2026 is entered as the period.
                            inicio.EditValue = new DateTime(2026, 10, 1);
                            Ui.Campo<DateEditCustom>(dialogo, "TerminoDateEdit").EditValue = new DateTime(2026, 10, 31);
                        }

                        Tela.Botao(dialogo, "ObterVendasSimpleButton");
                        var agrupamentos = Tela.Grade(dialogo, "AgrupamentosGridControl");
                        // Waits for the two agrupamentos' sales.
                        Ui.Esperar(() => agrupamentos.RowCount == 2);
                        // The row is located by id, then selected and given 10% growth.
                        var linha = dialogo.Projecoes.FindIndex(p => p.Registro.AgrupamentoProdutoId == Medicamentos);
                        agrupamentos.SelectRow(linha);
                        Tela.Digitar(dialogo, "AgrupamentosGridControl", linha, "Registro.CrescimentoPercentual", "10");
                        var medicamentos = dialogo.Projecoes[linha].Registro;
                        // Bairro Norte's Medicamentos: 19000 in November 2025; 38000 in October 2026, taken to November's 30 days
                        Assert.Equal(anoAnterior ? 19000m : Math.Round(38000m / 31, 2) * 30, medicamentos.ValorVenda);
                        // Goal = sales × 1.1 with no rounding here, so 19000 gives 20900.
                        Assert.Equal(medicamentos.ValorVenda * 1.1m, medicamentos.ValorMeta);
                        meta = medicamentos.ValorMeta;
                        Tela.Clicar(dialogo, "SalvarButtonItem");
                    }));
                    Tela.Clicar(view, opcao);
                    Tela.Verificar();
                    // Waits until the period's Medicamentos detail equals that goal.
                    Ui.Esperar(() => Detalhe(periodo, Medicamentos) == meta && !view.EmCarregamento);

                    Assert.Empty(programa.Robo.Mensagens);
                    Assert.Equal(perfumaria, Detalhe(periodo, Perfumaria));
                }
            });
        }

        /// <summary>
        /// A supervisor's authorization lets the change through; vendas, which lacks the
        /// permission, cannot authorize it.
        /// </summary>
        [Theory]
        [InlineData("supervisor", true)]
        [InlineData("vendas", false)]
        public void SemPermissaoPedeAutorizacaoERepeteComQuemAutoriza(string autorizador, bool altera)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    // The screen is opened and loaded as vendas.
                    var view = Abrir(programa, "vendas");
                    Carregar(programa, view);
                    IrPara(view, 0, Novembro);
                    var periodo = view.PeriodoSelecionado;
                    var antes = periodo.Valor;
                    programa.Robo.QuandoAbrir<AlterarValorMetaView>(Tela.Passo<AlterarValorMetaView>(dialogo =>
                    {
                        // A 10% increase is requested.
                        Ui.Campo<TextEditCustom>(dialogo, "PercentualTextEditCustom").EditValue = 10m;
                        Tela.Botao(dialogo, "SalvarSimpleButton");
                    }));
                    var autorizou = false;
                    // Only a login form with a visible "Autorizar" button is answered, so the
                    // ordinary login is never matched; the authorizer's name goes into both the
                    // user field and the password field.
                    using (Vigia.Quando<LoginView>(l => Ui.Controles<Button>(l).Any(b => b.Visible && b.Text == "Autorizar"), login =>
                    {
                        var campos = Ui.Controles<TextEditCustom>(login).ToList();
                        campos.First(c => !(c is SenhaEditCustom)).Text = autorizador;
                        campos.OfType<SenhaEditCustom>().First().Text = autorizador;
                        Tela.Botao(login, "EntrarSimpleButton");
                        autorizou = true;
                    }))
                    {
                        // vendas can't see the change options; a double click on the period opens the manual change
                        Tela.DuploClique(view, "PeriodosGridControl", 0);
                        Tela.Verificar();
                        // Waits for the authorization and, when it should succeed, for the value
                        // to change.
                        Ui.Esperar(() => autorizou && !view.EmCarregamento && (!altera || periodo.Valor != antes));
                    }

                    // Exactly one message, and it names the permission that vendas lacks.
                    Assert.Contains(programa.Robo.Mensagens, m => m.Contains("PROJETAR_METAS_DE_FATURAMENTO"));
                    Assert.Single(programa.Robo.Mensagens);
                    if (altera)
                    {
                        // Within 1 of the value raised by 10%.
                        Assert.InRange(periodo.Valor, antes * 1.1m - 1, antes * 1.1m + 1);
                    }
                    else
                    {
                        // An unauthorized change leaves the value as it was.
                        Assert.Equal(antes, periodo.Valor);
                    }
                }
            });
        }

        [Fact]
        public void RedefinirPeriodoRedistribuiSemMudarOTotal()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var view = Abrir(programa);
                    Carregar(programa, view);
                    // Centro, December: Ana Souza has a hand-set goal of 4000 on 24/12, which the redefinition spreads again by weight
                    IrPara(view, 1, Dezembro);
                    var periodo = view.PeriodoSelecionado;
                    var total = periodo.Valor;
                    // Ana Souza's value before the redefinition, kept to detect the change.
                    var ana = periodo.Funcionarios.Single(f => f.Funcionario == "Ana Souza").Valor;

                    Tela.Clicar(view, "RedefinirMetaMenuItem");
                    Tela.Verificar();
                    // Waits until loading has ended and Ana's value is different.
                    Ui.Esperar(() => !view.EmCarregamento && periodo.Funcionarios.Any(f => f.Funcionario == "Ana Souza" && f.Valor != ana));

                    Assert.Empty(programa.Robo.Mensagens);
                    // The period's total stays the same, and its employees still sum to it.
                    Assert.Equal(total, periodo.Valor);
                    Assert.Equal(total, periodo.Funcionarios.Sum(f => f.Valor));
                }
            });
        }

        [Fact]
        public void RedefinirDiaSoComOsDiasAcimaDosFuncionarios()
        {
            Ui.Executar(() =>
            {
                // a Metas API of its own: the other tests redefine this period
                using (var api = new ApiMetas())
                using (var programa = new Programa(api))
                {
                    var view = Abrir(programa);
                    Carregar(programa, view);
                    // Centro, December: Ana Souza has a hand-set goal of 4000 on 24/12; with the employees above the days, a day is not redefined
                    IrPara(view, 1, Dezembro);
                    // Row 23 is the 24th.
                    Tela.ClicarLinha(view, "DiasGridControl", 23);
                    // A right click opens the days' menu; with the employees above the days, the
                    // redefine option is hidden.
                    Tela.ClicarDireito(view, "DiasGridControl");
                    Assert.Equal(BarItemVisibility.Never, Ui.Campo<BarItem>(view, "RedefinirMetaMenuItem").Visibility);

                    // the days' panel dragged onto the employees' one: the period's days, each with its employees
                    var arrastar = new DragEventArgs(new DataObject(Ui.Campo<Control>(view, "FuncionarioAccordionControl")), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
                    // The private DragDrop handler is invoked by reflection, with the days'
                    // accordion as sender and the employees' accordion as the dragged data, which
                    // moves the days above the employees.
                    view.GetType().GetMethod("AccordionControl_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { Ui.Campo<Control>(view, "DiaAccordionControl"), arrastar });
                    // Waits until the period's days have loaded in the new layout.
                    Ui.Esperar(() => view.PeriodoSelecionado.Dias.Any() && !view.EmCarregamento);
                    Tela.ClicarLinha(view, "DiasGridControl", 23);
                    // The 24th is selected and its employees have loaded.
                    Ui.Esperar(() => view.DiaSelecionado.Dia.Day == 24 && view.DiaSelecionado.Funcionarios.Any());
                    // The day's total and Ana's share before redefining.
                    var total = view.DiaSelecionado.Valor;
                    var ana = view.DiaSelecionado.Funcionarios.Single(f => f.Funcionario == "Ana Souza").Valor;
                    Tela.ClicarDireito(view, "DiasGridControl");
                    // With the days above the employees, the redefine option is offered.
                    Assert.Equal(BarItemVisibility.Always, Ui.Campo<BarItem>(view, "RedefinirMetaMenuItem").Visibility);

                    Tela.Clicar(view, "RedefinirMetaMenuItem");
                    Tela.Verificar();
                    Ui.Esperar(() => !view.EmCarregamento);
                    // Selecting the 23rd and then the 24th again rereads the 24th's employees
                    // after the redefinition.
                    Tela.ClicarLinha(view, "DiasGridControl", 22);
                    Ui.Esperar(() => view.DiaSelecionado.Dia.Day == 23 && view.DiaSelecionado.Funcionarios.Any());
                    Tela.ClicarLinha(view, "DiasGridControl", 23);
                    Ui.Esperar(() => view.DiaSelecionado.Dia.Day == 24 && view.DiaSelecionado.Funcionarios.Any(f => f.Funcionario == "Ana Souza" && f.Valor != ana));

                    Assert.Empty(programa.Robo.Mensagens);
                    // The employees' values still sum to the day's old total, within 0.05 for
                    // rounding.
                    Assert.InRange(view.DiaSelecionado.Funcionarios.Sum(f => f.Valor), total - 0.05m, total + 0.05m);
                }
            });
        }

        [Fact]
        public void SemMetaCarregadaAsAlteracoesNaoAbrem()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var view = Abrir(programa);
                    var abriu = false;
                    // Any modal form that opens is closed and noted; no message box should appear
                    // either.
                    using (Vigia.Quando<Form>(f => f.Modal, f => { abriu = true; f.Close(); }))
                    {
                        // Four change options plus adding a filial, each clicked with no meta
                        // loaded.
                        foreach (var opcao in new[] { "AlterarValorMetaMenuItem", "AlterarValorPeriodoEspecificoMenuItem", "AlterarValorBaseDesempenhoAnteriorMenuItem", "AlterarValorPeriodoAnoAnteriorMenuItem", "AdicionarFilialButton" })
                        {
                            Tela.Clicar(view, opcao);
                            Tela.Verificar();
                        }

                        // The yearly sales element as well, followed by 500 ms of pumping for
                        // anything it might start.
                        Tela.ClicarElemento(view, "ExibirVendasAnoAccordionControlElement");
                        Ui.Processar(500);
                    }

                    Assert.False(abriu);
                    Assert.Empty(programa.Robo.Mensagens);
                    // Nothing was loaded along the way.
                    Assert.Null(view.MetaSelecionada);
                }
            });
        }

        [Fact]
        public void PercentualForaDoLimiteNaoAlteraAMeta()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var view = Abrir(programa);
                    Carregar(programa, view);
                    IrPara(view, 0, Novembro);
                    var periodo = view.PeriodoSelecionado;
                    var antes = periodo.Valor;
                    programa.Robo.QuandoAbrir<AlterarValorMetaView>(Tela.Passo<AlterarValorMetaView>(dialogo =>
                    {
                        // −100% would bring the value down to zero.
                        Ui.Campo<TextEditCustom>(dialogo, "PercentualTextEditCustom").EditValue = -100m;
                        // The dialog already shows a new value of 0 for −100%.
                        Assert.Equal(0m, dialogo.ValorNovo);
                        Tela.Botao(dialogo, "SalvarSimpleButton");
                    }));
                    Tela.Clicar(view, "AlterarValorMetaMenuItem");
                    Tela.Verificar();
                    // Waits for the message box that the save raises.
                    Ui.Esperar(() => programa.Robo.Mensagens.Any() && !view.EmCarregamento);

                    // The rejection is the only message, and the period keeps its value.
                    Assert.Contains("O percentual deve ser maior que -100%.", Assert.Single(programa.Robo.Mensagens));
                    Assert.Equal(antes, periodo.Valor);
                }
            });
        }

        [Fact]
        public void PeriodoSemDataNaoEAdicionado()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var view = Abrir(programa);
                    programa.Robo.QuandoAbrir<NovaMetaFaturamentoView>(Tela.Passo<NovaMetaFaturamentoView>(nova =>
                    {
                        // Waits until the dialog has listed its filiais.
                        Ui.Esperar(() => Tela.Grade(nova, "FiliaisGridControl").RowCount > 0);
                        using (Vigia.Quando<NovoPeridoViewModel>(p => true, periodo =>
                        {
                            // The end date is cleared before confirming.
                            Ui.Campo<DateEditCustom>(periodo, "TerminoDateEdit").EditValue = null;
                            Tela.Botao(periodo, "ConfirmarSimpleButton");
                        }))
                        {
                            Tela.Botao(nova, "AdicionarPeriodoButton");
                        }

                        // No period is added to any month.
                        Assert.All(nova.MesesPeriodos, m => Assert.Empty(m.Periodos));
                        // The dialog is left through Cancelar.
                        Tela.Clicar(nova, "CancelarBarButton");
                    }));
                    Tela.Clicar(view, "NovaMetaButton");
                    Tela.Verificar();

                    // The only message is the date check.
                    Assert.Contains("A data inícial do periodo não pode maior que o termino.", Assert.Single(programa.Robo.Mensagens));
                    // No meta was loaded.
                    Assert.Null(view.MetaSelecionada);
                }
            });
        }
    }
}
