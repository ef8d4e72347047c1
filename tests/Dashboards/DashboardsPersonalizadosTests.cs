/*
 * Drives the program's dashboard screens end to end against an ApiMetas fixture, with each test
 * running inside Ui.Executar and a Programa built around that fixture. Every test registers its
 * handlers on programa.Robo.QuandoAbrir before the click that opens the matching dialog, because
 * the handler is what acts on the dialog once it appears. Results are checked twice: on screen
 * (viewer title, grid rows, messages collected by Robo) and by reading back through
 * IDashboardService. CarregarDashboard and Salvar bundle the sequences shared by several tests:
 * pick a dashboard and then a meta, or type a title, save and close.
 */
using DevExpress.DashboardWin;
using DevExpress.DashboardWin.Bars;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Presenters.Acompanhamento.Dashboards;
using GestaoMetas.Services.Acompanhamento;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Acompanhamento.Dashboards;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.Principal;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GestaoMetas.Tests.Dashboards
{
    /// <summary>
    /// xUnit's IClassFixture gives all tests of this class one shared ApiMetas instance, so a
    /// description saved by one test may still be there in the next; tests that rename a dashboard
    /// therefore build the expected text from the value read at run time.
    /// </summary>
    public class DashboardsPersonalizadosTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public DashboardsPersonalizadosTests(ApiMetas api)
        {
            _api = api;
        }

        // Ribbon Acompanhamento → Dashboards → Dashboard - Personalizado: pick a saved dashboard (inactive ones only when asked), then a meta.
        [Fact]
        public void RibbonAbreDashboardSalvoComOsDadosDaMeta()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var principal = programa.Resolver<IPrincipalView>();
                    var menu = programa.Resolver<IRibbonMenuService>();
                    // ConstruirPaginas works on the ribbon and image collection registered just
                    // before it, so both registrations come first.
                    menu.RegistrarRibbon(principal.RibbonControl);
                    menu.RegistrarImagemCollection(principal.SvgImageCollection);
                    menu.ConstruirPaginas();
                    Assert.True(programa.Entrar("admin", "admin"));

                    // Walks every page, group and link for the BarSubItem captioned "Dashboards";
                    // Single fails the test if there is none or more than one.
                    var dashboards = principal.RibbonControl.Pages.Cast<RibbonPage>().SelectMany(p => p.Groups.Cast<RibbonPageGroup>())
                        .SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).Select(l => l.Item).OfType<BarSubItem>().Single(s => s.Caption == "Dashboards");
                    var botoes = dashboards.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).ToList();
                    Assert.Equal(new[] { "Dashboard - Geral", "Dashboard - Evolução de Filiais", "Dashboard - Personalizado" }, botoes.Select(b => b.Caption));
                    // The third entry, Personalizado, must be visible to the admin user after
                    // login.
                    Assert.Equal(BarItemVisibility.Always, botoes[2].Visibility);

                    string escolhido = null;
                    // Runs only when the selection dialog opens, which is triggered later by the
                    // click on SelecionarDashboardBarButtonItem.
                    programa.Robo.QuandoAbrir<SelecaoDashboardView>(dialogo =>
                    {
                        var grade = Ui.Campo<GridView>(dialogo, "DashboardsGridView");
                        // Rows are read only after the grid has received at least one, otherwise
                        // the active list could be empty by timing alone.
                        Ui.Esperar(() => grade.RowCount > 0);
                        var ativos = Linhas(grade);
                        // Ticking the box re-filters the same grid, so Linhas now returns every
                        // dashboard, including inactive ones.
                        Ui.Campo<CheckBox>(dialogo, "ExibirInativosCheckBox").Checked = true;
                        var todos = Linhas(grade);
                        Assert.DoesNotContain(ativos, d => d.Inativo);
                        // The active ids must appear in the same order within the full list, so
                        // ticking the box only adds inactive rows and never reorders or drops
                        // active ones.
                        Assert.Equal(ativos.Select(d => d.Id), todos.Where(d => !d.Inativo).Select(d => d.Id));
                        Assert.Contains(todos, d => d.Inativo);

                        // The description of dashboard 1 is kept so it can later be compared with
                        // the title shown in the viewer.
                        Tela.Focar(grade, d => ((DashboardViewModel)d).Id == 1);
                        escolhido = ((DashboardViewModel)grade.GetFocusedRow()).Descricao;
                        Ui.Campo<SimpleButton>(dialogo, "CarregarSimpleButton").PerformClick();
                    });
                    // The meta with Id "1" matches the ObterDadosPorMetaFaturamentoId(1) call used
                    // below to count the expected rows.
                    programa.Robo.QuandoAbrir<SelecaoRegistrosGenericosView>(dialogo => Tela.Escolher(dialogo, r => ((RegistroGenericoViewModel)r).Id == "1"));

                    ((Form)principal).Show();
                    botoes[2].PerformClick();
                    // Exactly one DashboardView must be open after the click.
                    var view = Application.OpenForms.OfType<DashboardView>().Single();
                    Tela.Clicar(view, "SelecionarDashboardBarButtonItem");
                    // The service's row count for meta 1 is what the viewer's grid must reach
                    // before the assertions run.
                    var dados = Tela.Aguardar(programa.Resolver<IDashboardService>().ObterDadosPorMetaFaturamentoId(1)).Count();
                    Ui.Esperar(() => Linhas(view) == dados);

                    Assert.Equal("Acompanhamento: Meta 4º trimestre 2026", view.Text);
                    Assert.Equal(escolhido, Ui.Campo<DashboardViewer>(view, "VisualizadorDashboardViewer").Dashboard.Title.Text);
                    Assert.True(Ui.Campo<BarItem>(view, "PersonalizarBarButtonItem").Enabled);
                    // No message box was raised anywhere along the way.
                    Assert.Empty(programa.Robo.Mensagens);
                }
            });
        }

        // Personalizar opens the editor unless the dashboard is read-only and someone else's (dashboard 4 is the supervisor's);
        // what the editor saves reaches the stand-in with its XML.
        [Theory]
        [InlineData(1, true)]
        [InlineData(2, true)]
        [InlineData(4, false)]
        public void PersonalizarSoOQueOUsuarioPodeEditar(int id, bool edita)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var view = (DashboardView)Tela.Abrir<DashboardPresenter>(programa);
                    CarregarDashboard(programa, view, id);
                    // Read from the loaded dashboard rather than fixed, because earlier tests may
                    // have renamed it.
                    var original = view.DashboardViewModel.Descricao;
                    var novo = original + " (personalizado)";

                    var editou = false;
                    // editou stays false if the editor never opens, which is the expected case for
                    // dashboard 4.
                    programa.Robo.QuandoAbrir<EditarDashboardView>(editor =>
                    {
                        editou = true;
                        Salvar(programa, editor, novo);
                    });
                    Tela.Clicar(view, "PersonalizarBarButtonItem");
                    // Waits for either outcome: the new description when editing is allowed, or
                    // any message when it is refused.
                    Ui.Esperar(() => edita ? view.DashboardViewModel.Descricao == novo : programa.Robo.Mensagens.Any());

                    Assert.Equal(edita, editou);
                    var salvo = Tela.Aguardar(programa.Resolver<IDashboardService>().ObterDashboardPorId(id));
                    Assert.Equal(edita ? novo : original, salvo.Descricao);
                    // The quoted title appears in the stored XML only when the editor actually
                    // saved it.
                    Assert.Equal(edita, salvo.XmlDashboard.Contains("\"" + novo + "\""));
                    Assert.Equal(edita ? novo : original, Ui.Campo<DashboardViewer>(view, "VisualizadorDashboardViewer").Dashboard.Title.Text);
                    // A refusal produces exactly one permission message; an allowed edit produces
                    // none.
                    Assert.Equal(edita ? 0 : 1, programa.Robo.Mensagens.Count(m => m.Contains("Você não tem permissão para editar este dashboard!")));
                }
            });
        }

        // Closing the editor with a change not yet saved asks first: Cancelar keeps it open, Sim saves the change.
        [Fact]
        public void FecharEditorComAlteracaoPerguntaSeSalva()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var view = (DashboardView)Tela.Abrir<DashboardPresenter>(programa);
                    CarregarDashboard(programa, view, 2);
                    var novo = view.DashboardViewModel.Descricao + " (ao fechar)";

                    var aberto = false;
                    programa.Robo.QuandoAbrir<EditarDashboardView>(editor =>
                    {
                        // The first TextBox in the designer is taken as the title box, as in
                        // Salvar; changing it makes the dashboard unsaved.
                        Ui.Controles<TextBox>(Ui.Campo<DashboardDesigner>(editor, "EditorDashboardDesigner")).First().Text = novo;
                        // With Cancel as the answer the close is abandoned, so the editor is still
                        // visible when aberto is recorded; the second close answers Yes, which
                        // saves and closes.
                        programa.Robo.Resposta = DialogResult.Cancel;
                        editor.Close();
                        aberto = editor.Visible;
                        programa.Robo.Resposta = DialogResult.Yes;
                        editor.Close();
                    });
                    Tela.Clicar(view, "PersonalizarBarButtonItem");
                    Ui.Esperar(() => programa.Robo.Mensagens.Any(m => m.Contains("Seu dashboard foi salvo com sucesso!")), 15, false);

                    Assert.True(aberto);
                    // The unsaved-change question is asked once for each of the two Close calls.
                    Assert.Equal(2, programa.Robo.Mensagens.Count(m => m.Contains("O Dashboard não foi salvo ainda!")));
                    Assert.Equal(novo, Tela.Aguardar(programa.Resolver<IDashboardService>().ObterDashboardPorId(2)).Descricao);
                }
            });
        }

        // Novo dashboard: the editor (its texts in Portuguese) gets the meta's data; what it saves is a new dashboard of the user.
        [Fact]
        public void NovoDashboardEmPortuguesChegaAApi()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var view = (DashboardView)Tela.Abrir<DashboardPresenter>(programa);
                    // Counted before the editor opens so the designer's grid can be compared with
                    // the data of meta 1.
                    var dados = Tela.Aguardar(programa.Resolver<IDashboardService>().ObterDadosPorMetaFaturamentoId(1)).Count();

                    programa.Robo.QuandoAbrir<SelecaoRegistrosGenericosView>(dialogo => Tela.Escolher(dialogo, r => ((RegistroGenericoViewModel)r).Id == "1"));
                    programa.Robo.QuandoAbrir<EditarDashboardView>(editor =>
                    {
                        var ribbon = Ui.Campo<RibbonControl>(editor, "ribbonControl1");
                        var designer = Ui.Campo<DashboardDesigner>(editor, "EditorDashboardDesigner");
                        // The editor's ribbon must show only the Portuguese page Início with the
                        // groups Arquivo and Inserir, and its save button must read Salvar.
                        Assert.Equal(new[] { "Início" }, ribbon.Pages.Cast<RibbonPage>().Select(p => p.Text));
                        Assert.Equal(new[] { "Arquivo", "Inserir" }, ribbon.Pages[0].Groups.Cast<RibbonPageGroup>().Select(g => g.Text));
                        Assert.Equal("Salvar", ribbon.Items.OfType<FileSaveBarItem>().Single().Caption);
                        Assert.Contains(Ui.Controles<Label>(designer), l => l.Text == "Título:");
                        Assert.Equal(dados, Ui.Controles<DataGridView>(designer).First().Rows.Count);
                        Salvar(programa, editor, "Painel novo");
                    });
                    Tela.Clicar(view, "NovoDashboardBarButtonItem");
                    // The null check is needed because DashboardViewModel is empty until the new
                    // dashboard is saved and loaded.
                    Ui.Esperar(() => view.DashboardViewModel?.Descricao == "Painel novo");

                    // Searches page 1 with up to 100 results for the title; Single requires
                    // exactly one dashboard with that title.
                    var salvo = Tela.Aguardar(programa.Resolver<IDashboardService>().PesquisarDashboards(1, 100, "Painel novo")).Data.Single();
                    Assert.Equal(view.DashboardViewModel.Id, salvo.Id);
                    Assert.Equal(programa.Resolver<IAutenticacaoService>().UsuarioLogado.Id, salvo.Autor.Id);
                    Assert.Contains("\"Painel novo\"", salvo.XmlDashboard);
                    // A new dashboard must be neither inactive nor read-only.
                    Assert.False(salvo.Inativo || salvo.SomenteLeitura);
                }
            });
        }

        /// <summary>
        /// Registers both dialog handlers before clicking, then waits until a meta is set and the
        /// viewer shows rows, so callers can assert right after it returns.
        /// </summary>
        private static void CarregarDashboard(Programa programa, DashboardView view, int id)
        {
            programa.Robo.QuandoAbrir<SelecaoDashboardView>(dialogo =>
            {
                Tela.Focar(Ui.Campo<GridView>(dialogo, "DashboardsGridView"), d => ((DashboardViewModel)d).Id == id);
                Ui.Campo<SimpleButton>(dialogo, "CarregarSimpleButton").PerformClick();
            });
            programa.Robo.QuandoAbrir<SelecaoRegistrosGenericosView>(dialogo => Tela.Escolher(dialogo, r => ((RegistroGenericoViewModel)r).Id == "1"));
            Tela.Clicar(view, "SelecionarDashboardBarButtonItem");
            Ui.Esperar(() => view.MetaFaturamento != null && Linhas(view) > 0);
        }

        // In the editor: types the title, clicks Salvar, waits for the program's answer, closes the editor (answering its question).
        private static void Salvar(Programa programa, EditarDashboardView editor, string titulo)
        {
            var designer = Ui.Campo<DashboardDesigner>(editor, "EditorDashboardDesigner");
            Ui.Controles<TextBox>(designer).First().Text = titulo;
            // The count is taken before the click so the wait reacts only to a message produced by
            // this save, not to an earlier one.
            var mensagens = programa.Robo.Mensagens.Count;
            Ui.Campo<RibbonControl>(editor, "ribbonControl1").Items.OfType<FileSaveBarItem>().Single().PerformClick();
            Ui.Esperar(() => programa.Robo.Mensagens.Count > mensagens);
            Assert.Contains("Seu dashboard foi salvo com sucesso!", programa.Robo.Mensagens.Last());
            editor.Close();
        }

        /// <summary>
        /// Reads the grid's rows in their current displayed order, so changing the filter, as
        /// ticking ExibirInativosCheckBox does, changes the result.
        /// </summary>
        private static List<DashboardViewModel> Linhas(GridView grade) =>
            Enumerable.Range(0, grade.RowCount).Select(h => (DashboardViewModel)grade.GetRow(h)).ToList();

        // The rows the dashboard viewer shows.
        private static int Linhas(DashboardView view) =>
            Ui.Controles<DataGridView>(Ui.Campo<DashboardViewer>(view, "VisualizadorDashboardViewer")).First().Rows.Count;
    }
}
