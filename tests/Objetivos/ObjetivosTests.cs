/*
 * Exercises the objetivos list screen end to end against the ApiMetas fixture. Each test builds
 * its own Programa, logs in as admin and opens the list through Abrir, which must run before
 * anything else. It then drives the list's buttons, the edit dialog and the presenter, and checks
 * the grid rows and the messages recorded in programa.Robo. Dialog work goes through Tela.Dialogo,
 * which runs the given action while the modal dialog is open and rethrows any failure after it
 * closes. The row counts below rely on the list starting with two objetivos, "Agressivo" and
 * "Padrão".
 */
using DevExpress.XtraEditors;
using GestaoMetas.Models;
using GestaoMetas.Presenters.Objetivos;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Parametrizacao.Objetivos;
using GestaoMetas.Views.Principal;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Objetivos
{
    /// <summary>
    /// xUnit creates one ApiMetas for the class and passes that same instance to the constructor
    /// for every test in it.
    /// </summary>
    public class ObjetivosTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public ObjetivosTests(ApiMetas api)
        {
            _api = api;
        }

        // The screen as the ribbon's "Faixa de Objetivo" opens it (NavegacaoService), keeping the presenter.
        private static ObjetivosPresenter Abrir(Programa programa, out Form lista)
        {
            // The assertion stops the test right away with a clear failure when the login is
            // refused, before any screen is resolved.
            Assert.True(programa.Entrar("admin", "admin"));
            ((Form)programa.Resolver<IPrincipalView>()).Show();
            var presenter = programa.Resolver<ObjetivosPresenter>();
            programa.Resolver<INavegacaoService>().CarregarJanela(presenter);
            lista = (Form)presenter.View;
            var grade = Ui.Grade(lista, "RegistrosGridControl");
            // Rows in the grid mean the objetivos have arrived, so callers can read Ui.Linhas as
            // soon as Abrir returns.
            Ui.Esperar(() => grade.RowCount > 0);
            return presenter;
        }

        /// <summary>
        /// The start and end are typed as text with a comma decimal separator, then Adicionar is
        /// pressed. The dialog alone decides whether the faixa enters, as
        /// FaixaForaDosLimitesNaoEntra checks.
        /// </summary>
        private static void AdicionarFaixa(EditarObjetivoView dialogo, string inicio, string termino)
        {
            Ui.Controle<TextEditCustom>(dialogo, "FaixaInicialTextEditCustom").Text = inicio;
            Ui.Controle<TextEditCustom>(dialogo, "FaixaTerminoTextEditCustom").Text = termino;
            Ui.Controle<SimpleButton>(dialogo, "AdicionarFaixaSimpleButton").PerformClick();
        }

        /// <summary>
        /// Takes one objetivo through creation with two faixas, an edit that adds a third, and
        /// removal. The grid goes from 2 rows to 3 and back to 2.
        /// </summary>
        [Fact]
        public void NovoEditarERemoverObjetivo()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var presenter = Abrir(programa, out var lista);
                    var grade = Ui.Grade(lista, "RegistrosGridControl");
                    // Descriptions carry the faixa count, and the seeded pair must come in this
                    // order.
                    Assert.Equal(new[] { "Agressivo - 2 faixas", "Padrão - 3 faixas" }, Ui.Linhas<ObjetivoViewModel>(grade).Select(o => o.Descricao));

                    // Each faixa begins where the last ended, as the dialog fills início after Adicionar.
                    Tela.Dialogo<EditarObjetivoView>(() => Ui.Controle<SimpleButton>(lista, "NovoSimpleButton").PerformClick(), dialogo =>
                    {
                        Ui.Controle<TextEditCustom>(dialogo, "DescricaoTextoControle").Text = "Campanha de verão";
                        AdicionarFaixa(dialogo, "0,00", "100,00");
                        AdicionarFaixa(dialogo, "100,00", "250,50");
                        // Salvar throws with the program's messages when the dialog stays open, so
                        // a validation refusal fails the test here.
                        Tela.Salvar(dialogo, programa.Robo);
                    });
                    Ui.Esperar(() => grade.RowCount == 3);
                    var novo = Ui.Linhas<ObjetivoViewModel>(grade).Single(o => o.Descricao == "Campanha de verão");
                    // The faixas are flattened into start/end pairs. "0,00"–"100,00" and
                    // "100,00"–"250,50" must read back as 0, 100, 100, 250.5, which shows the
                    // comma text was parsed as decimals.
                    Assert.Equal(new[] { 0m, 100m, 100m, 250.5m }, novo.Faixas.SelectMany(f => new[] { f.Inicio, f.Termino }));

                    // Focusing the new row's handle picks the objetivo that Editar opens.
                    grade.FocusedRowHandle = Ui.Linhas<ObjetivoViewModel>(grade).IndexOf(novo);
                    Tela.Dialogo<EditarObjetivoView>(() => Ui.Controle<SimpleButton>(lista, "EditarSimpleButton").PerformClick(), dialogo =>
                    {
                        // The third faixa starts at the previous end, 250,50, which the start rule
                        // checked in FaixaForaDosLimitesNaoEntra accepts.
                        AdicionarFaixa(dialogo, "250,50", "1000,00");
                        Tela.Salvar(dialogo, programa.Robo);
                    });
                    // The row is matched by Id, so a changed description could not hide the edit;
                    // three faixas prove it was saved.
                    Ui.Esperar(() => Ui.Linhas<ObjetivoViewModel>(grade).Any(o => o.Id == novo.Id && o.QuantidadeFaixas == 3));

                    // The presenter turns the Remover button off; Remover is what the view raises for it.
                    presenter.Remover(novo);
                    Ui.Esperar(() => grade.RowCount == 2);
                    // Exactly one message, the confirmation question: no error was recorded for
                    // the removal.
                    Assert.Equal(new[] { "Deseja remover o objetivo selecionado?" }, programa.Robo.Mensagens);
                    Assert.DoesNotContain(Ui.Linhas<ObjetivoViewModel>(grade), o => o.Id == novo.Id);
                }
            });
        }

        // With the faixa 0 – 100 in the dialog; the messages are the code's own words.
        [Theory]
        [InlineData("150,00", "120,00", "O valor inicial deve ser maior que o valor final")]
        [InlineData("100,00", "100,00", "O valor inicial deve ser maior que o valor final")]
        [InlineData("50,00", "150,00", "O valor inicial deve ser maior que o da faixa anterior")]
        [InlineData("100,00", "200,00", null)]
        public void FaixaForaDosLimitesNaoEntra(string inicio, string termino, string mensagem)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Abrir(programa, out var lista);
                    // -1 and an empty array hold until the dialog action runs, so if it never runs
                    // the assertions below fail instead of passing.
                    var faixas = -1;
                    var avisos = new string[0];
                    Tela.Dialogo<EditarObjetivoView>(() => Ui.Controle<SimpleButton>(lista, "NovoSimpleButton").PerformClick(), dialogo =>
                    {
                        AdicionarFaixa(dialogo, "0,00", "100,00");
                        AdicionarFaixa(dialogo, inicio, termino);
                        Ui.Processar();
                        // Counted while the dialog is still open; Cancelar comes after.
                        faixas = dialogo.Objetivo.Faixas.Count;
                        avisos = programa.Robo.Mensagens.ToArray();
                        // Cancelar closes without Salvar, so no case of this theory adds an
                        // objetivo.
                        Tela.Clicar(dialogo, "Cancelar");
                    });

                    // A refused faixa leaves only 0–100, a count of 1. The null case,
                    // 100,00–200,00, starts where 0–100 ended and enters, giving 2. By contrast,
                    // 50,00–150,00 starts below 100 and is refused.
                    Assert.Equal(mensagem == null ? 2 : 1, faixas);
                    Assert.Equal(mensagem == null ? new string[0] : new[] { mensagem }, avisos);
                }
            });
        }

        /// <summary>
        /// A blank description, or no faixa at all, keeps the dialog open after Salvar. The first
        /// message names what is missing.
        /// </summary>
        [Theory]
        [InlineData("", true, "Deve ser preenchido o campo de descrição")]
        [InlineData("Sem faixas", false, "Deve ter no mínimo uma faixa registrada pro objetivo")]
        public void ObjetivoIncompletoNaoSalva(string descricao, bool comFaixa, string mensagem)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Abrir(programa, out var lista);
                    var grade = Ui.Grade(lista, "RegistrosGridControl");
                    var aberto = false;
                    Tela.Dialogo<EditarObjetivoView>(() => Ui.Controle<SimpleButton>(lista, "NovoSimpleButton").PerformClick(), dialogo =>
                    {
                        Ui.Controle<TextEditCustom>(dialogo, "DescricaoTextoControle").Text = descricao;
                        if (comFaixa)
                        {
                            AdicionarFaixa(dialogo, "0,00", "100,00");
                        }

                        // Tela.Clicar is used, not Tela.Salvar, because Tela.Salvar throws when
                        // the dialog stays open, and staying open is the expected result here.
                        Tela.Clicar(dialogo, "Salvar");
                        Ui.Processar(1000);
                        // Read before Cancelar, so it reflects Salvar alone.
                        aberto = dialogo.Visible;
                        Tela.Clicar(dialogo, "Cancelar");
                    });

                    Assert.True(aberto);
                    Assert.Equal(mensagem, programa.Robo.Mensagens.First());
                    Ui.Processar(500);
                    // Still the two seeded rows: nothing was saved.
                    Assert.Equal(2, grade.RowCount);
                }
            });
        }

        // Objetivo 1 is the objetivo of the meta de faturamento: the API refuses it, and the screen says so.
        [Theory]
        [InlineData(1, DialogResult.Yes, "O objetivo está atribuído à meta")]
        [InlineData(2, DialogResult.No, null)]
        public void ObjetivoQueNaoPodeSairFica(int id, DialogResult resposta, string mensagem)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var presenter = Abrir(programa, out var lista);
                    var grade = Ui.Grade(lista, "RegistrosGridControl");
                    // Robo.Resposta answers the confirmation. Yes lets objetivo 1 go to the API
                    // and be refused; No keeps objetivo 2 from being removed.
                    programa.Robo.Resposta = resposta;

                    presenter.Remover(Ui.Linhas<ObjetivoViewModel>(grade).Single(o => o.Id == id));
                    // The expected count is 1 (the question alone) when the answer is No. It is 3
                    // when the answer is Yes: question, refusal, then the failure notice.
                    Ui.Esperar(() => programa.Robo.Mensagens.Count == (mensagem == null ? 1 : 3));
                    Ui.Processar(500);

                    Assert.Equal(2, grade.RowCount);
                    Assert.Contains(Ui.Linhas<ObjetivoViewModel>(grade), o => o.Id == id);
                    if (mensagem != null)
                    {
                        // Contains rather than Equal: the second message only has to include the
                        // given phrase.
                        Assert.Contains(mensagem, programa.Robo.Mensagens[1]);
                        Assert.Equal("Não foi possível remover o objetivo!", programa.Robo.Mensagens[2]);
                    }
                }
            });
        }
    }
}
