/*
 * UI tests of the campaign goal list and its editor, run against one ApiMetas shared by the class.
 * Each test opens the list through a Programa, sets up a Dialogo step for a form before the click
 * that opens it, and then calls Aguardar. Dialogs opened from the editor, such as the filial and
 * record searches, are set up inside the editor's own step. Results are read back as view models
 * from the grids and as the message texts the Robo collected. Because some tests add campaigns to
 * the shared data, the seeded campaign is found by Id through Semente, not by row position.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models.Definicao.Campanha;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.Metas.Campanha;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;
using static GestaoMetas.Tests.Campanhas.Tela;
using static GestaoMetas.Tests.Infra.Ui;

namespace GestaoMetas.Tests.Campanhas
{
    /// <summary>
    /// xUnit builds one ApiMetas for the whole class and passes it to each instance, so campaigns
    /// saved by one test are still there for the others.
    /// </summary>
    public class CampanhasTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public CampanhasTests(ApiMetas api)
        {
            _api = api;
        }

        // Each "Nova campanha" item opens the editor for its kind; the items come from the search of the agrupamento type chosen.
        [Theory]
        [InlineData("Ticket Médio", TipoMetaCampanha.TicketMedio, TipoAgrupamentoProdutosCampanha.Produto, "Dipirona 500mg 10 comprimidos")]
        [InlineData("Unidades vendidas", TipoMetaCampanha.UnidadesVendidas, TipoAgrupamentoProdutosCampanha.ProdutoCategoria, "Analgésicos")]
        [InlineData("Vendas de produtos em vecimento", TipoMetaCampanha.VendaProdutosVencimento, TipoAgrupamentoProdutosCampanha.GrupoPrincipal, "Medicamentos")]
        [InlineData("Ruptura de Estoque", TipoMetaCampanha.RupturaEstoque, TipoAgrupamentoProdutosCampanha.ProdutoLaboratorio, "EMS")]
        [InlineData("Media Unidades Vendidas", TipoMetaCampanha.MediaUnidadesVendidas, TipoAgrupamentoProdutosCampanha.ProdutoSubgrupo, "Genéricos")]
        [InlineData("Lucro Bruto", TipoMetaCampanha.LucroBruto, TipoAgrupamentoProdutosCampanha.ProdutoCategoria, "Protetor solar")]
        public void NovaCampanhaDeCadaTipo(string item, TipoMetaCampanha tipo, TipoAgrupamentoProdutosCampanha agrupamento, string registro)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var lista = Abrir(programa);
                    var grade = Grade(lista, "MetasCampanhaGridControl");
                    // Row count before saving; the new campaign must add exactly one row.
                    var antes = grade.RowCount;
                    // The description is unique per kind, e.g. "Nova Lucro Bruto", so the new row
                    // can be found by it.
                    var descricao = "Nova " + item;

                    var editor = new Dialogo<EditarMetaCampanhaGeralView>(view =>
                    {
                        Assert.Equal("Nova Meta de Campanha", view.Text);
                        // The editor opens with the kind of the clicked menu item already chosen,
                        // e.g. "Ruptura de Estoque" gives TipoMetaCampanha.RupturaEstoque.
                        Assert.Equal(tipo, Controle<LookUpEditCustom>(view, "TipoMetaLookUpEditCustom").EditValue);
                        Controle<TextEditCustom>(view, "DescricaoTextEditCustom").Text = descricao;
                        Controle<DateEditCustom>(view, "PeriodoInicioDateEditCustom").EditValue = new DateTime(2026, 12, 1);
                        Controle<DateEditCustom>(view, "PeriodoTerminoDateEditCustom").EditValue = new DateTime(2026, 12, 31);

                        // The filial search is set up before its button is pressed, and the step
                        // then waits until the editor holds the chosen filial.
                        var filial = new Dialogo<SelecaoRegistrosGenericosView>(d => Marcar(d, "Drogaria Centro Ltda"));
                        Pesquisar(Controle<SearchButtonEditCustom>(view, "FilialSearchButtonEditCustom"));
                        filial.Aguardar();
                        Ui.Esperar(() => view.FilialSelecionada != null);

                        Aba(view, "Agrupamento");
                        // The agrupamento type is set before pressing Adicionar, so the search
                        // offers records of that type, e.g. ProdutoCategoria offers "Analgésicos".
                        Controle<LookUpEditCustom>(view, "TipoAgrupamentoLookUpEditCustom").EditValue = agrupamento;
                        var itens = new Dialogo<SelecaoRegistrosGenericosView>(d => Marcar(d, registro));
                        Controle<SimpleButton>(view, "AdicionarProdutosSimpleButton").PerformClick();
                        itens.Aguardar();

                        Aba(view, "Funcionários");
                        var funcionarios = new Dialogo<SelecaoRegistrosGenericosView>(d => Marcar(d, "Ana Souza", "Bruno Lima"));
                        Controle<SimpleButton>(view, "AdicionarFuncionariosSimpleButton").PerformClick();
                        funcionarios.Aguardar();

                        Aba(view, "Configuração");
                        // Only the Lucro Bruto case switches to custo médio, which is checked
                        // later through TipoCalculoLucroBruto.
                        if (tipo == TipoMetaCampanha.LucroBruto)
                        {
                            Controle<RadioButton>(view, "CustoMedioRadioButton").Checked = true;
                        }

                        // Two faixas with payments 2 and 3; each starts where the previous one
                        // ended, giving 0-100 and 100-200.
                        Faixa(view, 100, 2);
                        Faixa(view, 200, 3);

                        var faixas = Grade(view, "MetasGridControl");
                        // Double-clicking the first faixa opens its payment editor, which sets 5
                        // with a bonus of 1; the second faixa keeps 3 and no bonus.
                        var pagamento = new Dialogo<EditarPagamentoFaixaCampanhaView>(d =>
                        {
                            Controle<TextEditCustom>(d, "ValorPagamentoTextEditCustom").EditValue = 5m;
                            Controle<TextEditCustom>(d, "ValorBonusTextEditCustom").EditValue = 1m;
                            Controle<SimpleButton>(d, "SalvarSimpleButton").PerformClick();
                        });
                        DuploClique(faixas, 0);
                        pagamento.Aguardar();

                        Clicar(view, "(F12) Salvar");
                        // Waiting until the editor hides marks the end of the save before the step
                        // returns.
                        Ui.Esperar(() => !view.Visible);
                    });
                    // This click opens the editor whose step was set up above.
                    Clicar(lista, item);
                    editor.Aguardar();

                    // The test waits for the extra row instead of reading the grid at once.
                    Ui.Esperar(() => grade.RowCount == antes + 1);
                    var nova = Linhas<MetaCampanhaViewModel>(grade).Single(m => m.Descricao == descricao);
                    Assert.Equal(tipo, nova.Tipo);
                    Assert.Equal(agrupamento, nova.TipoAgrupamento);
                    // The search row carried the full company name, but the list shows the filial
                    // by its short name "Centro".
                    Assert.Equal("Centro", nova.Filial);
                    Assert.Equal(new[] { registro }, nova.Itens.Select(i => i.Descricao));
                    Assert.Equal(new[] { "Ana Souza", "Bruno Lima" }, nova.Funcionarios.Select(f => f.Funcionario).OrderBy(f => f));
                    // ruptura de estoque pays fixed values only; the others a percentage unless changed
                    var pagamento = tipo == TipoMetaCampanha.RupturaEstoque ? "Valor" : "Percentual";
                    // For Ruptura de Estoque this expects "0-100:Valor 5+1" and "100-200:Valor
                    // 3+0"; the other kinds expect Percentual in both.
                    Assert.Equal(new[] { $"0-100:{pagamento} 5+1", $"100-200:{pagamento} 3+0" },
                        nova.Faixas.Select(f => $"{f.Inicio:0}-{f.Termino:0}:{f.TipoPagamento} {f.ValorPagamento:0}+{f.BonusValorPagamento:0}"));
                    if (tipo == TipoMetaCampanha.LucroBruto)
                    {
                        Assert.Equal(CalculoLucroBruto.CustoMedio, nova.TipoCalculoLucroBruto);
                    }

                    // No message box appeared anywhere in the flow.
                    Assert.Empty(programa.Robo.Mensagens);
                }
            });
        }

        // ValidarMetaCampanha: each mistake gives the code's message, the editor stays open and nothing is saved.
        [Theory]
        [InlineData("nova vazia", "É necessário preencher o campo de descrição|É necessário registrar alguma filial|É necessário inserir pelo menos uma faixa na meta de campanha|É necessário inserir pelo menos um funcionário na meta de campanha")]
        [InlineData("sem faixas", "É necessário inserir pelo menos uma faixa na meta de campanha")]
        [InlineData("sem funcionários", "É necessário inserir pelo menos um funcionário na meta de campanha")]
        [InlineData("meta filial negativa", "O valor para a meta da filial deve ser maior que 0")]
        public void CampanhaComErroNaoESalva(string erro, string mensagens)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var lista = Abrir(programa);
                    var grade = Grade(lista, "MetasCampanhaGridControl");
                    var avisos = new List<string>();

                    var editor = new Dialogo<EditarMetaCampanhaGeralView>(view =>
                    {
                        // Picks the grid to empty: "sem faixas" clears the faixas on Configuração
                        // and "sem funcionários" clears the employees on Funcionários; the other
                        // cases delete nothing.
                        var remover = erro == "sem faixas" ? "MetasGridControl" : erro == "sem funcionários" ? "FuncionariosGridControl" : null;
                        if (remover != null)
                        {
                            Aba(view, remover == "MetasGridControl" ? "Configuração" : "Funcionários");
                            var linhas = Grade(view, remover);
                            // Each Delete targets row 0, since the remaining rows move up as one
                            // is removed.
                            while (linhas.RowCount > 0)
                            {
                                Tecla(linhas, 0, Keys.Delete);
                            }
                        }

                        if (erro == "meta filial negativa")
                        {
                            // A super meta of -5 triggers the message that the filial meta must be
                            // above 0.
                            Controle<TextEditCustom>(view, "ValorSuperMetaTextEditCustom").EditValue = -5m;
                        }

                        // Counts messages before saving, so only those raised by this save are
                        // collected.
                        var antes = programa.Robo.Mensagens.Count;
                        Clicar(view, "(F12) Salvar");
                        // Waits for the save's message box, which the Robo answers and records.
                        Ui.Esperar(() => programa.Robo.Mensagens.Count > antes);
                        avisos.AddRange(programa.Robo.Mensagens.Skip(antes));
                        // Gives the editor half a second to close if it were going to, before
                        // checking that it is still open.
                        Ui.Processar(500);
                        Assert.True(view.Visible);
                        Clicar(view, "(F10) Cancelar");
                    });
                    // Focusing the seed makes Editar open that complete campaign. "nova vazia"
                    // instead opens a blank Lucro Bruto editor, which produces all four messages.
                    grade.FocusedRowHandle = Semente(grade);
                    Clicar(lista, erro == "nova vazia" ? "Lucro Bruto" : "Editar");
                    editor.Aguardar();

                    // Exactly one message box is expected. Its lines, split on newlines with
                    // blanks dropped and each trimmed, must match the expected texts in order.
                    Assert.Equal(mensagens.Split('|'), avisos.Single().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()));
                    // After reloading from the API, the seed still has 2 faixas, 2 employees and a
                    // meta of 150, so the failed save changed nothing.
                    Clicar(lista, "Atualizar");
                    Ui.Esperar(() => BotaoHabilitado(lista, "Editar"));
                    var seed = Linhas<MetaCampanhaViewModel>(grade)[Semente(grade)];
                    Assert.Equal(new[] { 2, 2, 150 }, new[] { seed.Faixas.Count, seed.Funcionarios.Count, (int)seed.ValorMeta });
                }
            });
        }

        // PermiteAdicionarFaixaNaMeta: a faixa is added only when its values are consistent; otherwise the code says why.
        [Theory]
        [InlineData(0, 100, "Percentual", 2, 0, null)]
        [InlineData(0, 0, "Percentual", 2, 0, "O valor da faixa final da meta não pode ser menor ou igual 0 (zero)")]
        [InlineData(50, 40, "Percentual", 2, 0, "O valor da faixa final da meta não pode ser menor que a faixa inicial")]
        [InlineData(-1, 40, "Percentual", 2, 0, "O valor da faixa inicial da meta não pode ser menor que 0 (zero)")]
        [InlineData(0, 100, "Percentual", -1, 0, "O valor da pagamento da meta não pode ser menor que 0 (zero)")]
        [InlineData(0, 100, "", 2, 0, "O campo de tipo de pagamento não pode ser vazio")]
        [InlineData(0, 100, "Valor", 0, 5, "O valor de pagamento deve ser maior que 0 para inserir um valor para o bônus de pagamento")]
        public void FaixaSoEntraComValoresCoerentes(int inicial, int final, string tipoPagamento, int pagamento, int bonus, string mensagem)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var lista = Abrir(programa);
                    // Opens a new Ticket Médio campaign and tries to add one faixa built from the
                    // row of data.
                    var editor = new Dialogo<EditarMetaCampanhaGeralView>(view =>
                    {
                        // Each failing row breaks one rule: e.g. 50 to 40 ends below its start,
                        // and a payment of 0 with a bonus of 5 is refused because a bonus needs a
                        // payment.
                        Controle<TextEditCustom>(view, "MetaInicialTextEditCustom").EditValue = (decimal)inicial;
                        Controle<ComboBoxEditCustom>(view, "TipoPagamentoComboBoxEditCustom").EditValue = tipoPagamento;
                        Controle<TextEditCustom>(view, "ValorPagamentoBonusTextEditCustom").EditValue = (decimal)bonus;
                        Faixa(view, final, pagamento);
                        // Gives the editor time to handle the add before the grid is read.
                        Ui.Processar(300);

                        var faixas = Linhas<MetaCampanhaFaixaViewModel>(Grade(view, "MetasGridControl"));
                        if (mensagem == null)
                        {
                            // With valid values exactly one faixa is added, e.g. "0-100:Percentual
                            // 2+0", and the end field is reset to 0 for the next faixa.
                            Assert.Equal($"{inicial}-{final}:{tipoPagamento} {pagamento}+{bonus}", faixas.Select(f => $"{f.Inicio:0}-{f.Termino:0}:{f.TipoPagamento} {f.ValorPagamento:0}+{f.BonusValorPagamento:0}").Single());
                            Assert.Equal(0m, Convert.ToDecimal(Controle<TextEditCustom>(view, "MetaFinalTextEditCustom").EditValue));
                        }
                        else
                        {
                            Assert.Empty(faixas);
                        }

                        Clicar(view, "(F10) Cancelar");
                    });
                    Clicar(lista, "Ticket Médio");
                    editor.Aguardar();

                    // Messages containing "não foi salva" are outside what this test checks and
                    // are left out. A valid faixa expects no other message, and an invalid one
                    // exactly its rule's text.
                    var avisos = programa.Robo.Mensagens.Where(m => !m.Contains("não foi salva")).Select(m => m.Trim());
                    Assert.Equal(mensagem == null ? new string[0] : new[] { mensagem }, avisos);
                }
            });
        }

        // PreencherFaixaInicial: the next faixa starts where the last one ends (and can't be typed), also after a faixa is removed with Delete.
        [Fact]
        public void FaixaInicialSegueAUltimaFaixa()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var lista = Abrir(programa);
                    var editor = new Dialogo<EditarMetaCampanhaGeralView>(view =>
                    {
                        var inicial = Controle<TextEditCustom>(view, "MetaInicialTextEditCustom");
                        var faixas = Grade(view, "MetasGridControl");
                        // Sums up the start field's value, whether it can be typed into, and the
                        // faixa count, e.g. "250 fixo 2".
                        string Estado() => $"{Convert.ToDecimal(inicial.EditValue):0} {(inicial.Enabled ? "livre" : "fixo")} {faixas.RowCount}";

                        Assert.Equal("0 livre 0", Estado());
                        Faixa(view, 100, 2);
                        Faixa(view, 250, 3);
                        // After faixas ending at 100 and 250, the next one must start at 250, and
                        // the start field is locked.
                        Assert.Equal("250 fixo 2", Estado());

                        // The Robo answers No to the confirmation, so this Delete removes nothing.
                        programa.Robo.Resposta = DialogResult.No;
                        Tecla(faixas, 1, Keys.Delete);
                        Ui.Processar(300);
                        Assert.Equal("250 fixo 2", Estado());

                        // Answered Yes, the last faixa goes and the start falls back to 100, the
                        // end of the remaining one; removing that one too frees the field at 0.
                        programa.Robo.Resposta = DialogResult.Yes;
                        Tecla(faixas, 1, Keys.Delete);
                        Assert.Equal("100 fixo 1", Estado());
                        Tecla(faixas, 0, Keys.Delete);
                        Assert.Equal("0 livre 0", Estado());
                        Clicar(view, "(F10) Cancelar");
                    });
                    Clicar(lista, "Unidades vendidas");
                    editor.Aguardar();
                }
            });
        }

        // Clonar: a new campaign with the selected one's description, dates, kind, items and faixas, for another filial and its employees.
        [Fact]
        public void CampanhaClonadaParaOutraFilial()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var lista = Abrir(programa);
                    var grade = Grade(lista, "MetasCampanhaGridControl");
                    var antes = grade.RowCount;
                    // Clonar copies the focused row, so the seed is focused first.
                    grade.FocusedRowHandle = Semente(grade);
                    var editor = new Dialogo<EditarMetaCampanhaGeralView>(view =>
                    {
                        // The copy opens as a new campaign, with Id 0, no filial and no employees,
                        // while the start field already holds 1000.
                        Assert.Equal("Replicar Meta de Campanha", view.Text);
                        Assert.Equal(0, view.MetaCampanha.Id);
                        Assert.Equal("", Controle<SearchButtonEditCustom>(view, "FilialSearchButtonEditCustom").Value);
                        Assert.Empty(view.MetaCampanha.Funcionarios);
                        Assert.Equal(1000m, Convert.ToDecimal(Controle<TextEditCustom>(view, "MetaInicialTextEditCustom").EditValue));

                        var filial = new Dialogo<SelecaoRegistrosGenericosView>(d => Marcar(d, "Drogaria Norte Comércio de Medicamentos Ltda"));
                        Pesquisar(Controle<SearchButtonEditCustom>(view, "FilialSearchButtonEditCustom"));
                        filial.Aguardar();
                        Ui.Esperar(() => view.FilialSelecionada != null);

                        Aba(view, "Funcionários");
                        var funcionarios = new Dialogo<SelecaoRegistrosGenericosView>(d => Marcar(d, "Daniela Rocha"));
                        Controle<SimpleButton>(view, "AdicionarFuncionariosSimpleButton").PerformClick();
                        funcionarios.Aguardar();

                        Clicar(view, "(F12) Salvar");
                        Ui.Esperar(() => !view.Visible);
                    });
                    Clicar(lista, "Clonar");
                    editor.Aguardar();

                    Ui.Esperar(() => grade.RowCount == antes + 1);
                    var metas = Linhas<MetaCampanhaViewModel>(grade);
                    // Compares the seed with the row with the highest Id, which is taken as the
                    // copy just saved.
                    metas = new List<MetaCampanhaViewModel> { metas[Semente(grade)], metas.OrderBy(m => m.Id).Last() };
                    // Resumo gathers what the copy must share: description, dates, kind,
                    // agrupamento, items and faixa ranges.
                    string Resumo(MetaCampanhaViewModel m) => $"{m.Descricao} {m.DataInicio:d}-{m.DataTermino:d} {m.Tipo} {m.TipoAgrupamento} " +
                        $"{string.Join(",", m.Itens.Select(i => i.Descricao))} {string.Join(",", m.Faixas.Select(f => $"{f.Inicio:0.##}-{f.Termino:0.##}"))}";
                    Assert.Equal(Resumo(metas[0]), Resumo(metas[1]));
                    // Only filial and employees differ: the seed stays at Centro with its two
                    // employees, and the copy goes to Bairro Norte with the one employee picked.
                    Assert.Equal(new[] { "Centro: Ana Souza,Bruno Lima", "Bairro Norte: Daniela Rocha" },
                        metas.Select(m => $"{m.Filial}: {string.Join(",", m.Funcionarios.Select(f => f.Funcionario))}"));
                    Assert.Empty(programa.Robo.Mensagens);
                }
            });
        }

        // Filtros: the list shows the campaigns of the filial chosen in the filter dialog; cancelled, the filter stays as it was.
        [Fact]
        public void CampanhasFiltradasPorFilial()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var lista = Abrir(programa);
                    var grade = Grade(lista, "MetasCampanhaGridControl");

                    // Opens the filter dialog, picks the filial in its nested search, then
                    // confirms or cancels, and waits until Editar is enabled again before the grid
                    // is read.
                    void Filtrar(string filial, bool confirmar)
                    {
                        var filtro = new Dialogo<FiltroCampanhasView>(view =>
                        {
                            var busca = new Dialogo<SelecaoRegistrosGenericosView>(d => Marcar(d, filial));
                            Pesquisar(Controle<SearchButtonEditCustom>(view, "FilialSearchButtonEditCustom"));
                            busca.Aguardar();
                            Controle<SimpleButton>(view, confirmar ? "FiltrarSimpleButton" : "CancelarSimpleButton").PerformClick();
                        });
                        Clicar(lista, "Filtros");
                        filtro.Aguardar();
                        Ui.Esperar(() => BotaoHabilitado(lista, "Editar"));
                    }

                    // The Shopping Sul filial has no campaigns, so the list comes back empty.
                    Filtrar("Drogaria Shopping Sul Ltda", true);
                    Assert.Equal(0, grade.RowCount);
                    // A cancelled filter for Centro leaves the Shopping Sul filter in place, so
                    // the list stays empty even after Atualizar.
                    Filtrar("Drogaria Centro Ltda", false);
                    Clicar(lista, "Atualizar");
                    Ui.Esperar(() => BotaoHabilitado(lista, "Editar"));
                    Assert.Equal(0, grade.RowCount);
                    Filtrar("Drogaria Centro Ltda", true);
                    // Once confirmed, every row shown belongs to Centro.
                    Assert.All(Linhas<MetaCampanhaViewModel>(grade), m => Assert.Equal("Centro", m.Filial));
                    // the detail rows of a campaign are its employees with their results, which add up to the campaign's
                    var semente = Linhas<MetaCampanhaViewModel>(grade)[Semente(grade)];
                    Assert.True(semente.ResultadoMeta > 0);
                    Assert.Equal(semente.ResultadoMeta, semente.Funcionarios.Sum(f => f.ResultadoAtingido));
                }
            });
        }

        /// <summary>The row of the campaign that dados.json brings (the other tests of the class add campaigns).</summary>
        private static int Semente(GridView grade) => Linhas<MetaCampanhaViewModel>(grade).FindIndex(m => m.Id == 1);
    }
}
