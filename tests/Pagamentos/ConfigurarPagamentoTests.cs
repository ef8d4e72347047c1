/*
 * Drives the payment-rule configuration screen (RegrasPagamentoView) against the seeded data
 * described below. Each test logs in as admin, opens the screen with the meta picked through
 * AbrirComMeta, and focuses a filial/period rule with Focar. Where needed, it then opens the rule
 * editor for an agrupamento with EditarRegra. Regra and Agrupamento read from the screen's current
 * rules and focused rule, so Focar must settle first. Commissions are typed per nível and faixa
 * with Comissao and read back through Nivel. Editor and dialog work runs in the action given to
 * Tela.AoAbrir, while the button that opens the form is clicked inside its using block.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Models.Pagamentos;
using GestaoMetas.Presenters.Pagamentos;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.Pagamentos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Pagamentos
{
    public class ConfigurarPagamentoTests : IClassFixture<ApiMetas>
    {
        // dados.json: meta 1 (filiais 1 Centro and 2 Bairro Norte; periods 1 October, 2 November, 3 December), objective 1 with faixas 1, 2, 3 (100%+);
        // rules of October only: Centro FUNCIONARIO (bonus 1, Medicamentos: the whole agrupamento and the categoria Antibióticos), Centro GERENTE.
        private const int Centro = 1, BairroNorte = 2, Outubro = 1, Novembro = 2, Dezembro = 3, Faixa100 = 3;

        private readonly ApiMetas _api;

        public ConfigurarPagamentoTests(ApiMetas api)
        {
            _api = api;
        }

        /// <summary>
        /// For Centro, saves a new Medicamentos aplicação with commissions on December and a fixed
        /// 50 bonus on November, then reopens the screen. Both calls to Focar tick their row, so
        /// December is still ticked when the bonus is set. After reopening, November and December
        /// both show VALOR FIXO 50, while Bairro Norte's December keeps PERCENTUAL 0.
        /// </summary>
        [Fact]
        public void RegraEBonusConfiguradosAparecemAoReabrir()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var tela = AbrirComMeta(programa);
                    Focar(tela, Centro, Dezembro, marcar: true);
                    EditarRegra(tela, "Medicamentos", editar =>
                    {
                        // Only the grupo principal is chosen, so the aplicação covers the whole
                        // Medicamentos agrupamento. December has no rule in the seed, so this
                        // becomes its single aplicação (Assert.Single below).
                        Tela.Pesquisar(Ui.Campo<SearchButtonEditCustom>(editar, "GrupoPrincipalSearchButtonEdit"), r => ((RegistroGenericoViewModel)r).Descricao == "Medicamentos");
                        // a new application's levels have no commission yet: each is typed, with and without decimals
                        Comissao(editar, "Pleno", Faixa100, "1,5");
                        Comissao(editar, "Júnior", Faixa100, "3");
                        // Adicionar puts the aplicação into the rule before SalvarButtonItem saves
                        // the editor. The editor no longer being visible marks the save as done.
                        Ui.Campo<SimpleButton>(editar, "AdicionarSimpleButton").PerformClick();
                        Ui.Campo<BarButtonItem>(editar, "SalvarButtonItem").PerformClick();
                        Ui.Esperar(() => !editar.Visible);
                    });

                    Focar(tela, Centro, Novembro, marcar: true);
                    // The hook for the bonus dialog is registered before the double click that
                    // opens it, and disposed when the using block ends.
                    using (Tela.AoAbrir<AlterarBonusPagamentoView>(bonus =>
                    {
                        Ui.Campo<ComboBoxEditCustom>(bonus, "TipoPagamentoComboBoxEdit").EditValue = "VALOR FIXO";
                        Ui.Campo<NumericTextEditCustom>(bonus, "ValorBonusNumericTextEditCustom").EditValue = 50m;
                        Ui.Campo<BarButtonItem>(bonus, "SalvarButtonItem").PerformClick();
                    }))
                    {
                        Tela.DuploClique(Ui.Campo<GridView>(tela, "RegrasPagamentoGridView"));
                    }

                    Tela.SemErros();
                    // The bonus must show on November before the screen is closed, so the reopened
                    // screen reads saved data, not an edit still in progress.
                    Ui.Esperar(() => Regra(tela, Centro, Novembro).ValorBonus == 50m);
                    tela.Close();

                    // Opened anew: everything asserted from here came back from the API.
                    tela = AbrirComMeta(programa);
                    // ToString("0") drops the decimals, so 50m reads "50".
                    Assert.Equal(new[] { "VALOR FIXO 50", "VALOR FIXO 50" }, new[] { Novembro, Dezembro }.Select(p => Regra(tela, Centro, p)).Select(r => r.TipoPagamento + " " + r.ValorBonus.ToString("0")));
                    Assert.Equal("PERCENTUAL 0", Regra(tela, BairroNorte, Dezembro).TipoPagamento + " " + Regra(tela, BairroNorte, Dezembro).ValorBonus.ToString("0"));
                    // marcar is false: focusing alone is enough to read the rule's agrupamentos.
                    Focar(tela, Centro, Dezembro, marcar: false);
                    var aplicacao = Assert.Single(Agrupamento(tela, "Medicamentos").Detalhamento);
                    Assert.Equal("Medicamentos", aplicacao.ProdutoGrupoPrincipal);
                    // "1,5" must read back as 1.5m and "3" as 3m, one value typed with comma
                    // decimals and one without. FaixaObjetivoComissao is indexed by the faixa id,
                    // here Faixa100 = 3.
                    Assert.Equal(1.5m, Nivel(aplicacao, "Pleno").FaixaObjetivoComissao[Faixa100]);
                    Assert.Equal(3m, Nivel(aplicacao, "Júnior").FaixaObjetivoComissao[Faixa100]);
                }
            });
        }

        /// <summary>
        /// Switching Direcionamento reloads the rules with that value, and October's Centro rule
        /// then shows that direcionamento's seed. FUNCIONARIO has bonus 1, two Medicamentos
        /// aplicações and the three employee levels, and shows the bonus column. GERENTE has bonus
        /// 0, one aplicação and a single GERENTE level, and hides the bonus column.
        /// </summary>
        [Theory]
        [InlineData("FUNCIONARIO", 1, 2, "Júnior, Pleno, Sênior", true)]
        [InlineData("GERENTE", 0, 1, "GERENTE", false)]
        public void DirecionamentoEscolheAsRegrasENiveis(string direcionamento, decimal bonusOutubro, int aplicacoesMedicamentos, string niveis, bool colunaBonus)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var tela = AbrirComMeta(programa);
                    Focar(tela, Centro, Outubro, marcar: false);
                    Ui.Campo<ComboBoxEditCustom>(tela, "DirecionamentoComboBoxEdit").EditValue = direcionamento;
                    // Every rule carrying the new direcionamento shows the reload is complete.
                    Ui.Esperar(() => tela.RegrasPagamento.All(r => r.Registro.Direcionamento == direcionamento));

                    // Focused again after the reload, so the rule and agrupamentos read below come
                    // from the new list.
                    Focar(tela, Centro, Outubro, marcar: false);
                    Assert.Equal(bonusOutubro, Regra(tela, Centro, Outubro).ValorBonus);
                    var aplicacoes = Agrupamento(tela, "Medicamentos").Detalhamento;
                    Assert.Equal(aplicacoesMedicamentos, aplicacoes.Count);
                    // Levels are listed across all premiações of the first aplicação, in their
                    // order, and joined with ", ".
                    Assert.Equal(niveis, string.Join(", ", aplicacoes[0].Premiacoes.SelectMany(p => p.PremiacaoNiveisFuncionarios).Select(n => n.NivelFuncionario)));
                    Assert.Equal(colunaBonus, Ui.Campo<GridView>(tela, "RegrasPagamentoGridView").Columns["ValorBonusGridColumn"].Visible);
                }
            });
        }

        /// <summary>
        /// Double-clicking an aplicação takes it out of the list and into the editing fields.
        /// Cancelar puts it back unchanged, and Adicionar after a change puts the changed version
        /// back without a duplicate.
        /// </summary>
        [Fact]
        public void AplicacaoEditadaPorDuploCliqueVoltaAoCancelarESubstituiAoAdicionar()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var tela = AbrirComMeta(programa);
                    Focar(tela, Centro, Outubro, marcar: true);
                    EditarRegra(tela, "Medicamentos", editar =>
                    {
                        var grade = Ui.Campo<GridView>(editar, "DetalheAgrupamentoProdutoGridView");
                        var aplicacoes = editar.AgrupamentoProdutoRegraPagamento.Detalhamento;
                        Func<DetalhamentoRegraPagamentoViewModel, bool> antibioticos = d => d.ProdutoCategoria == "Antibióticos";

                        // The row is found by its categoria rather than by a fixed handle.
                        grade.FocusedRowHandle = Tela.Linha(grade, antibioticos);
                        Tela.DuploClique(grade);
                        // While it is being edited, the aplicação is gone from Detalhamento, and
                        // its categoria and Pleno's 3 at faixa 100 are in the editor.
                        Assert.DoesNotContain(aplicacoes, d => antibioticos(d));
                        Assert.Equal("Antibióticos", Ui.Campo<SearchButtonEditCustom>(editar, "CategoriaSearchButtonEdit").Value);
                        Assert.Equal(3m, Nivel(editar.PremiacoesNiveisFuncionarioEdicao, "Pleno").FaixaObjetivoComissao[Faixa100]);

                        // A second double click during an edit is refused with a message, and the
                        // list keeps only the other aplicação.
                        grade.FocusedRowHandle = 0;
                        Tela.DuploClique(grade);
                        Assert.Contains("Finalize a edição da regra para continuar;", programa.Robo.Mensagens.Last());
                        Assert.Single(aplicacoes);

                        // Cancelar restores the aplicação as it was, with Pleno still at 3, and
                        // empties the categoria field.
                        Ui.Campo<SimpleButton>(editar, "CancelarButton").PerformClick();
                        Assert.Equal(3m, Nivel(aplicacoes.Single(antibioticos), "Pleno").FaixaObjetivoComissao[Faixa100]);
                        Assert.Equal("", Ui.Campo<SearchButtonEditCustom>(editar, "CategoriaSearchButtonEdit").Value);

                        grade.FocusedRowHandle = Tela.Linha(grade, antibioticos);
                        Tela.DuploClique(grade);
                        // Pleno goes from 3 to 4 before Adicionar. The re-added aplicação must
                        // carry 4, with two aplicações and two rows, so no copy was added.
                        Comissao(editar, "Pleno", Faixa100, "4");
                        Ui.Campo<SimpleButton>(editar, "AdicionarSimpleButton").PerformClick();
                        Assert.Equal(2, aplicacoes.Count);
                        Assert.Equal(4m, Nivel(aplicacoes.Single(antibioticos), "Pleno").FaixaObjetivoComissao[Faixa100]);
                        Assert.Equal(2, grade.RowCount);
                        editar.Close();
                    });
                }
            });
        }

        /// <summary>
        /// Each case picks, in one search field of the Medicamentos editor, a value the two seeded
        /// aplicações do not have, and Adicionar makes three. With no field picked, the definition
        /// equals the seeded whole-agrupamento aplicação. Adicionar is then refused with the
        /// duplicate message and two remain.
        /// </summary>
        [Theory]
        [InlineData("GrupoPrincipalSearchButtonEdit", "Perfumaria", 3)]
        [InlineData("SubgrupoSearchButtonEdit", "Referência", 3)]
        [InlineData("CategoriaSearchButtonEdit", "Analgésicos", 3)]
        [InlineData("ProdutoSearchButtonEdit", "Dorflex 36 comprimidos", 3)]
        [InlineData(null, null, 2)]
        public void AplicacaoSoEntraComDefinicaoNova(string campo, string escolha, int aplicacoes)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var tela = AbrirComMeta(programa);
                    Focar(tela, Centro, Outubro, marcar: true);
                    EditarRegra(tela, "Medicamentos", editar =>
                    {
                        if (campo != null)
                        {
                            Tela.Pesquisar(Ui.Campo<SearchButtonEditCustom>(editar, campo), r => ((RegistroGenericoViewModel)r).Descricao == escolha);
                        }

                        Ui.Campo<SimpleButton>(editar, "AdicionarSimpleButton").PerformClick();
                        Assert.Equal(aplicacoes, editar.AgrupamentoProdutoRegraPagamento.Detalhamento.Count);
                        Assert.Equal(aplicacoes, Ui.Campo<GridView>(editar, "DetalheAgrupamentoProdutoGridView").RowCount);
                        // Compared as a bool: the duplicate message must appear for the empty
                        // definition and must not appear for any new one.
                        Assert.Equal(campo == null, programa.Robo.Mensagens.Any(m => m.Contains("Já existe uma regra adicionada com a mesma definição.")));
                        if (campo != null)
                        {
                            var nova = editar.AgrupamentoProdutoRegraPagamento.Detalhamento.Last();
                            // The chosen description lands in whichever of the four fields matches
                            // the search used, and the agrupamento stays Medicamentos.
                            Assert.Contains(escolha, new[] { nova.ProdutoGrupoPrincipal, nova.ProdutoSubgrupo, nova.ProdutoCategoria, nova.Produto });
                            Assert.Equal("Medicamentos", nova.AgrupamentoProduto);
                        }

                        editar.Close();
                    });
                }
            });
        }

        /// <summary>
        /// Delete on the Antibióticos row asks for confirmation. A Yes answer removes it and leaves
        /// 1; No keeps both.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.Yes, 1)]
        [InlineData(DialogResult.No, 2)]
        public void AplicacaoSoSaiSeOUsuarioConfirma(DialogResult resposta, int ficam)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var tela = AbrirComMeta(programa);
                    Focar(tela, Centro, Outubro, marcar: true);
                    EditarRegra(tela, "Medicamentos", editar =>
                    {
                        var grade = Ui.Campo<GridView>(editar, "DetalheAgrupamentoProdutoGridView");
                        grade.FocusedRowHandle = Tela.Linha<DetalhamentoRegraPagamentoViewModel>(grade, d => d.ProdutoCategoria == "Antibióticos");
                        programa.Robo.Resposta = resposta;
                        Tela.Tecla(grade, Keys.Delete);
                        Assert.Contains("Deseja remover a aplicação selecionada?", programa.Robo.Mensagens.Last());
                        Assert.Equal(ficam, editar.AgrupamentoProdutoRegraPagamento.Detalhamento.Count);
                        Assert.Equal(ficam, grade.RowCount);
                        editar.Close();
                    });
                }
            });
        }

        /// <summary>
        /// Without a meta, with the pesquisa closed and nothing chosen, changing direcionamento and
        /// double-clicking the rules grid change nothing: no rules and no messages. With the meta
        /// but no period ticked, Configurar regra and the double click each warn once, and no edit
        /// form opens.
        /// </summary>
        [Fact]
        public void SemMetaNadaAconteceESemPeriodoMarcadoAvisa()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var dialogos = new List<string>();
                    var tela = Tela.Abrir<ConfigurarPagamentoPresenter, RegrasPagamentoView>(programa);
                    // Closing the pesquisa leaves the meta unchosen.
                    using (Tela.AoAbrir<SelecaoRegistrosGenericosView>(pesquisa => pesquisa.Close()))
                    {
                        Tela.Clicar(Ui.Campo<ButtonEditCustom>(tela, "MetaFaturamentoButtonEdit"));
                    }

                    // Any BaseEditForm that opens under this hook has its name recorded and is
                    // closed at once. Assert.Empty below needs that list to stay empty.
                    using (Tela.AoAbrir<BaseEditForm>(f => { dialogos.Add(f.Name); f.Close(); }, sempre: true))
                    {
                        Ui.Campo<ComboBoxEditCustom>(tela, "DirecionamentoComboBoxEdit").EditValue = "GERENTE";
                        Tela.DuploClique(Ui.Campo<GridView>(tela, "RegrasPagamentoGridView"));
                        Ui.Processar();
                        Assert.Null(tela.RegrasPagamento);
                        Assert.Empty(programa.Robo.Mensagens);

                        tela.Close();
                        tela = AbrirComMeta(programa);
                        // marcar is false: the rule is focused but no period is ticked, which is
                        // the case that draws the warning.
                        Focar(tela, Centro, Outubro, marcar: false);
                        Ui.Campo<BarButtonItem>(tela, "ConfigurarRegraBarButtonItem").PerformClick();
                        Tela.DuploClique(Ui.Campo<GridView>(tela, "RegrasPagamentoGridView"));
                        Ui.Processar();
                    }

                    // Two warnings: one from Configurar regra and one from the double click.
                    Assert.Equal(2, programa.Robo.Mensagens.Count(m => m.Contains("Selecione ao menos um período para continuar.")));
                    Assert.Empty(dialogos);
                }
            });
        }

        // The screen opened from the ribbon with the meta chosen in its pesquisa (dados.json has one).
        private static RegrasPagamentoView AbrirComMeta(Programa programa)
        {
            var tela = Tela.Abrir<ConfigurarPagamentoPresenter, RegrasPagamentoView>(programa);
            Tela.Pesquisar(() => Tela.Clicar(Ui.Campo<ButtonEditCustom>(tela, "MetaFaturamentoButtonEdit")), r => true);
            // Six rules, two filiais by three periods, so the count shows the whole meta has
            // loaded.
            Ui.Esperar(() => tela.RegrasPagamento != null && tela.RegrasPagamento.Count == 6);
            return tela;
        }

        /// <summary>
        /// Single fails when a filial/period pair is missing or repeated, so each pair must map to
        /// exactly one rule.
        /// </summary>
        private static RegraPagamentoViewModel Regra(RegrasPagamentoView tela, int filial, int periodo) =>
            tela.RegrasPagamento.Single(r => r.Registro.FilialId == filial && r.Registro.PeriodoMensalId == periodo).Registro;

        // Focuses (and ticks) a rule once the focused rule's agrupamentos have come, and waits for its own.
        private static void Focar(RegrasPagamentoView tela, int filial, int periodo, bool marcar)
        {
            var regras = Ui.Campo<GridView>(tela, "RegrasPagamentoGridView");
            var agrupamentos = Ui.Campo<GridControl>(tela, "AgrupamentosRegraPagamentoGridControl");
            // The focused rule counts as shown only when the agrupamentos grid is bound to that
            // very list, compared with ReferenceEquals.
            Func<bool> exibida = () => tela.RegraPagamentoSelecionada != null && ReferenceEquals(agrupamentos.DataSource, tela.RegraPagamentoSelecionada.AgrupamentosProduto);
            Ui.Esperar(exibida);
            var linha = Tela.Linha<Selecionavel<RegraPagamentoViewModel>>(regras, r => r.Registro.FilialId == filial && r.Registro.PeriodoMensalId == periodo);
            regras.FocusedRowHandle = linha;
            if (marcar)
            {
                // SelectRow ticks the row. Focusing alone leaves it unticked, which is the case
                // SemMetaNadaAconteceESemPeriodoMarcadoAvisa relies on.
                regras.SelectRow(linha);
            }

            // The filial and period check alone could pass before the agrupamentos grid is bound
            // to the new rule's list, so exibida is checked again here.
            Ui.Esperar(() => tela.RegraPagamentoSelecionada.PeriodoMensalId == periodo && tela.RegraPagamentoSelecionada.FilialId == filial && exibida());
        }

        /// <summary>
        /// Reads from the focused rule. Single fails when the agrupamento is absent or appears
        /// twice.
        /// </summary>
        private static AgrupamentoProdutoRegraPagamentoViewModel Agrupamento(RegrasPagamentoView tela, string nome) =>
            tela.RegraPagamentoSelecionada.AgrupamentosProduto.Single(a => a.AgrupamentoProduto == nome);

        // Focuses the agrupamento and opens its rule's editor (the popup menu's "Configurar regra").
        private static void EditarRegra(RegrasPagamentoView tela, string agrupamento, Action<EditarRegraPagamentoView> roteiro)
        {
            var agrupamentos = Ui.Campo<GridView>(tela, "AgrupamentosRegraPagamentoGridView");
            agrupamentos.FocusedRowHandle = Tela.Linha<AgrupamentoProdutoRegraPagamentoViewModel>(agrupamentos, a => a.AgrupamentoProduto == agrupamento);
            // The editor type for the hook comes from the action's parameter,
            // EditarRegraPagamentoView.
            using (Tela.AoAbrir(roteiro))
            {
                Ui.Campo<BarButtonItem>(tela, "ConfigurarRegraBarButtonItem").PerformClick();
            }

            Tela.SemErros();
        }

        // Types a commission in the level grid of the editor (the gamificação's detail).
        private static void Comissao(EditarRegraPagamentoView editar, string nivel, int faixa, string valor)
        {
            // The first gamificação row is focused first, so the level grid shows its detail.
            Ui.Campo<GridView>(editar, "GamificacaoGridView").FocusedRowHandle = 0;
            var niveis = Ui.Campo<GridView>(editar, "NivelGridView");
            var linha = Tela.Linha<PremiacaoNivelFuncionarioRegraPagamentoViewModel>(niveis, n => n.NivelFuncionario == nivel);
            // The column is chosen by its Tag equal to the faixa id; for example, Faixa100 = 3
            // picks the 100%+ column. Equals compares the boxed Tag with the int by value.
            Ui.Digitar(niveis, linha, niveis.Columns.First(c => Equals(c.Tag, faixa)), valor);
        }

        /// <summary>
        /// Used for both saved aplicações and the editor's PremiacoesNiveisFuncionarioEdicao.
        /// </summary>
        private static PremiacaoNivelFuncionarioRegraPagamentoViewModel Nivel(DetalhamentoRegraPagamentoViewModel aplicacao, string nivel) => Nivel(aplicacao.Premiacoes, nivel);

        /// <summary>
        /// Levels are flattened across premiações. Single fails if the level is absent or appears
        /// in more than one premiação.
        /// </summary>
        private static PremiacaoNivelFuncionarioRegraPagamentoViewModel Nivel(IEnumerable<PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel> premiacoes, string nivel) =>
            premiacoes.SelectMany(p => p.PremiacaoNiveisFuncionarios).Single(n => n.NivelFuncionario == nivel);
    }
}
