/*
 * UI tests of the Gamificação screen, opened as a tab of the main window, and of its level dialog
 * EditarNiveisView, which is used both to create a gamificação and to edit its levels. Abrir logs
 * in and waits for the list of gamificações. Nivel fills one level's fields and presses the add
 * button, and Selecionar and Focar move the focus in a grid. Messages raised by the program are
 * collected by Programa.Robo and compared word for word. RemoverNivelPeloServico skips the screen
 * and calls INivelFuncionarioService directly.
 */
using DevExpress.XtraEditors;
using GestaoMetas.Models.Gamificacao;
using GestaoMetas.Models.NivelFuncionario;
using GestaoMetas.Presenters.Gamificacao.Niveis;
using GestaoMetas.Services.Gamificacao;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Tests.Objetivos;
using GestaoMetas.Views.Gamificacao;
using GestaoMetas.Views.Principal;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Gamificacao
{
    public class GamificacaoTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public GamificacaoTests(ApiMetas api)
        {
            _api = api;
        }

        private static Form Abrir(Programa programa)
        {
            Assert.True(programa.Entrar("admin", "admin"));
            ((Form)programa.Resolver<IPrincipalView>()).Show();
            var tela = programa.Abrir<GamificacaoPresenter>();
            // The list loads asynchronously; tests that select a gamificação need its rows first.
            Ui.Esperar(() => Ui.Grade(tela, "GamificacoesGridControl").RowCount > 0);
            return tela;
        }

        /// <summary>
        /// The numeric editors take decimal values, hence the casts. The add button either appends
        /// a new level or, when a level was taken into edit by a double click, confirms that level
        /// back. Level validation messages come from this button.
        /// </summary>
        private static void Nivel(EditarNiveisView dialogo, string descricao, int ultimasMetas, int metasAlcancadas, int peso, bool padrao)
        {
            Ui.Controle<TextEditCustom>(dialogo, "NivelDescricaoTextEdit").Text = descricao;
            Ui.Controle<NumericTextEditCustom>(dialogo, "UltimasMetasNumericTextEdit").EditValue = (decimal)ultimasMetas;
            Ui.Controle<NumericTextEditCustom>(dialogo, "MetasAlcancadasNumericTextEdit").EditValue = (decimal)metasAlcancadas;
            Ui.Controle<NumericTextEditCustom>(dialogo, "PesoNumericTextEdit").EditValue = (decimal)peso;
            Ui.Controle<CheckBox>(dialogo, "NivelPadraoCheckBox").Checked = padrao;
            Ui.Controle<SimpleButton>(dialogo, "AdicionarNivelSimpleButton").PerformClick();
        }

        private static void Focar(Form tela, string grade, int linha)
        {
            Ui.Grade(tela, grade).FocusedRowHandle = linha;
        }

        private static void Selecionar(Form tela, string gamificacao)
        {
            // FindIndex gives −1 when no gamificação has that description, which leaves no row
            // focused.
            Focar(tela, "GamificacoesGridControl", Ui.Linhas<GamificacaoViewModel>(Ui.Grade(tela, "GamificacoesGridControl")).FindIndex(g => g.GamificacaoDescricao == gamificacao));
        }

        [Fact]
        public void NovaGamificacaoComNiveisEEdicaoDeUmNivel()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var tela = Abrir(programa);
                    var gamificacoes = Ui.Grade(tela, "GamificacoesGridControl");
                    var niveis = Ui.Grade(tela, "NiveisGridControl");
                    // Before anything is selected, the levels grid shows the first gamificação's
                    // levels.
                    Assert.Equal(new[] { "Júnior", "Pleno", "Sênior" }, Ui.Linhas<NivelFuncionarioViewModel>(niveis).Select(n => n.NivelDescricao));

                    Tela.Dialogo<EditarNiveisView>(() => Tela.Clicar(tela, "Nova gamificação"), dialogo =>
                    {
                        Ui.Controle<TextEditCustom>(dialogo, "DescricaoTextEdit").Text = "Gerentes";
                        Nivel(dialogo, "Bronze", 3, 0, 1, true);
                        Nivel(dialogo, "Ouro", 3, 2, 2, false);
                        Tela.Salvar(dialogo, programa.Robo);
                    });
                    // Two rows are the gamificação already in the data plus Gerentes.
                    Ui.Esperar(() => gamificacoes.RowCount == 2);
                    Selecionar(tela, "Gerentes");
                    var criados = Ui.Linhas<NivelFuncionarioViewModel>(niveis);
                    Assert.Equal(new[] { "Bronze", "Ouro" }, criados.Select(n => n.NivelDescricao));

                    // Double click on Ouro takes it to the fields; the button confirms it back with the new weight.
                    Tela.Dialogo<EditarNiveisView>(() => Tela.Clicar(tela, "Editar níveis"), dialogo =>
                    {
                        // Row 1 is Ouro, the second level added.
                        Focar(dialogo, "NiveisGridControl", 1);
                        Tela.ClicarDuasVezes(Ui.Grade(dialogo, "NiveisGridControl"));
                        Assert.Equal("Ouro", Ui.Controle<TextEditCustom>(dialogo, "NivelDescricaoTextEdit").Text);
                        Ui.Controle<NumericTextEditCustom>(dialogo, "PesoNumericTextEdit").EditValue = 4m;
                        Ui.Controle<SimpleButton>(dialogo, "AdicionarNivelSimpleButton").PerformClick();
                        Tela.Salvar(dialogo, programa.Robo);
                    });
                    // Waits until the saved edit comes back in the list with weight 4.
                    Ui.Esperar(() => Ui.Linhas<GamificacaoViewModel>(gamificacoes).Any(g => g.NiveisFuncionarios.Any(n => n.NivelDescricao == "Ouro" && n.Peso == 4)));

                    var gerentes = Ui.Linhas<GamificacaoViewModel>(gamificacoes).Single(g => g.GamificacaoDescricao == "Gerentes");
                    // The same ids before and after show that the edit updated Ouro in place
                    // instead of adding a level.
                    Assert.Equal(criados.Select(n => n.NivelId).OrderBy(i => i), gerentes.NiveisFuncionarios.Select(n => n.NivelId).OrderBy(i => i));
                    // Neither dialog raised a message.
                    Assert.Empty(programa.Robo.Mensagens);
                }
            });
        }

        [Theory]
        [InlineData("Júnior", 1, "Já existe um nível com a descrição Júnior")]
        [InlineData("", 1, "A descrição do nível deve ser preenchida")]
        [InlineData("Master", -1, "O valor para peso deve ser 0 (zero) ou maior que 0")]
        public void NivelRecusadoNaoEntra(string descricao, int peso, string mensagem)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var tela = Abrir(programa);
                    Selecionar(tela, "Níveis de vendedores");
                    // −1 tells apart a callback that never ran from a grid with no rows.
                    var quantidade = -1;
                    Tela.Dialogo<EditarNiveisView>(() => Tela.Clicar(tela, "Editar níveis"), dialogo =>
                    {
                        // The three cases are a description already used by a level in the data,
                        // an empty description and a negative weight.
                        Nivel(dialogo, descricao, 3, 1, peso, false);
                        quantidade = Ui.Grade(dialogo, "NiveisGridControl").RowCount;
                        dialogo.Close();
                    });

                    // Three rows are the gamificação's existing levels, so the refused level was
                    // not added.
                    Assert.Equal(3, quantidade);
                    // Single requires exactly one message; it is compared trimmed.
                    Assert.Equal(mensagem, programa.Robo.Mensagens.Single().Trim());
                }
            });
        }

        [Theory]
        [InlineData("Loja", 0, "É necessário ter um nível padrão configurado na gamificação")]
        [InlineData("Loja", 2, "Não é possível ter mais de um nível padrão configurado na gamificação")]
        [InlineData("", 1, "É necessário preencher a descrição da gamificação")]
        public void GamificacaoSemUmNivelPadraoOuDescricaoNaoSalva(string descricao, int padroes, string mensagem)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var tela = Abrir(programa);
                    var aberto = false;
                    Tela.Dialogo<EditarNiveisView>(() => Tela.Clicar(tela, "Nova gamificação"), dialogo =>
                    {
                        Ui.Controle<TextEditCustom>(dialogo, "DescricaoTextEdit").Text = descricao;
                        // With padroes 0 neither level is the default, with 1 only A is, with 2
                        // both are. The empty-description case has one default, so only the
                        // description is wrong.
                        Nivel(dialogo, "A", 2, 1, 1, padroes > 0);
                        Nivel(dialogo, "B", 2, 2, 2, padroes > 1);
                        Tela.Clicar(dialogo, "Salvar");
                        // The save is given time to run. A refused save leaves the dialog visible,
                        // and Cancelar then closes it.
                        Ui.Processar(1000);
                        aberto = dialogo.Visible;
                        Tela.Clicar(dialogo, "Cancelar");
                    });

                    Assert.True(aberto);
                    // Only the first message is checked.
                    Assert.Equal(mensagem, programa.Robo.Mensagens.First().Trim());
                }
            });
        }

        [Fact]
        public void NivelEmEdicaoPrecisaSerConfirmadoAntesDeOutro()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var tela = Abrir(programa);
                    Selecionar(tela, "Níveis de vendedores");
                    var niveis = new List<string>();
                    Tela.Dialogo<EditarNiveisView>(() => Tela.Clicar(tela, "Editar níveis"), dialogo =>
                    {
                        var grade = Ui.Grade(dialogo, "NiveisGridControl");
                        // The first double click takes Júnior into edit. Focusing row 0 again then
                        // points at another level. The second double click, made while Júnior is
                        // still in edit, is refused with the first message.
                        Focar(dialogo, "NiveisGridControl", 0);
                        Tela.ClicarDuasVezes(grade);
                        Focar(dialogo, "NiveisGridControl", 0);
                        Tela.ClicarDuasVezes(grade);
                        niveis = Ui.Linhas<NivelFuncionarioViewModel>(grade).Select(n => n.NivelDescricao).ToList();

                        // saving now would leave out the level in edit
                        Tela.Clicar(dialogo, "Salvar");
                        // Gives the refused save time to raise the second message, then closes
                        // without saving.
                        Ui.Processar(500);
                        dialogo.Close();
                    });

                    Assert.Equal(Enumerable.Repeat("Finalize a edição da regra para continuar;", 2), programa.Robo.Mensagens.Take(2));
                    // Júnior is absent because a level in edit leaves the grid until it is
                    // confirmed.
                    Assert.Equal(new[] { "Pleno", "Sênior" }, niveis);
                }
            });
        }

        // Níveis 1–3 are given to funcionários in dados.json: the API keeps them.
        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void RemoverNivelPeloServico(bool atribuido, bool removido)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var servico = programa.Resolver<INivelFuncionarioService>();
                    var nivelId = 1;
                    // When the level is not assigned, a new gamificação is registered and its
                    // level Extra, which no employee holds, is the one removed. Otherwise level 1
                    // is used.
                    if (!atribuido)
                    {
                        // Registrar returns the gamificação with the ids the API gave it, which is
                        // how Extra's id is found.
                        var nova = Esperar(servico.Registrar(new GamificacaoInputModel
                        {
                            GamificacaoDescricao = "Para remover",
                            NiveisFuncionarios = new List<NivelInputModel>
                            {
                                new NivelInputModel { Descricao = "Base", UltimasMetas = 1, Peso = 1, NivelPadrao = true },
                                new NivelInputModel { Descricao = "Extra", UltimasMetas = 1, MetasAlcancadas = 1, Peso = 2 }
                            }
                        }));
                        nivelId = nova.NiveisFuncionarios.Single(n => n.NivelDescricao == "Extra").NivelId;
                    }

                    // Remover reports whether it removed the level, and the search afterwards
                    // confirms it: the level is gone only when it was removed.
                    Assert.Equal(removido, Esperar(servico.Remover(nivelId)));
                    var restantes = Esperar(servico.PesquisarGamificacoes()).Data.SelectMany(g => g.NiveisFuncionarios).Select(n => n.NivelId);
                    Assert.Equal(!removido, restantes.Contains(nivelId));
                }
            });
        }

        /// <summary>
        /// Polls through Ui.Esperar until the task is complete and only then reads Result, so the
        /// UI thread is not blocked inside Result while waiting.
        /// </summary>
        private static T Esperar<T>(Task<T> tarefa)
        {
            Ui.Esperar(() => tarefa.IsCompleted);
            return tarefa.Result;
        }
    }
}
