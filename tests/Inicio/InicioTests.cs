/*
 * Exercises the program's start-up paths: contract activation, login, the notification list and
 * the ribbon's filtering by permission. Each test runs its body through Ui.Executar on the shared
 * UI thread and builds a Programa over the class's ApiMetas. It then resolves the views and
 * services it needs, drives them through their controls and reads back the message-box texts
 * collected in programa.Robo.Mensagens.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Tile;
using GestaoMetas.Presenters.Configuracao;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Configuracao;
using GestaoMetas.Views.Principal;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Inicio
{
    /// <summary>
    /// xUnit builds one ApiMetas for this class and hands the same instance to every test in it, so
    /// any state the API keeps carries over between these tests.
    /// </summary>
    public class InicioTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public InicioTests(ApiMetas api)
        {
            _api = api;
        }

        [Fact]
        public void AtivacaoRecusadaNaoGravaChave()
        {
            // Ui.Executar queues the body on its single STA thread and waits for it. Afterwards it
            // disposes every open form and rethrows any exception here, so a failed assertion
            // still fails the test.
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var presenter = programa.Resolver<ConfiguracaoInicialPresenter>();
                    var view = (ConfiguracaoInicialView)presenter.View;
                    view.Show();
                    // Ui.Controles walks the controls depth first in their Controls order, so the
                    // first TextEditCustom gets the key and the second the next text; reordering
                    // the form's controls changes which field gets which text.
                    var campos = Ui.Controles<TextEditCustom>(view).ToList();
                    campos[0].Text = "CHAVE-QUALQUER";
                    campos[1].Text = "12345678000199";

                    // The first Button found the same depth-first way is clicked as the activation
                    // button.
                    Ui.Controles<Button>(view).First().PerformClick();
                    // Pumps messages until the Robo has answered at least one message box, and
                    // throws TimeoutException after 15 seconds if none appears.
                    Ui.Esperar(() => programa.Robo.Mensagens.Any());

                    Assert.Contains("Chave de contrato inválida.", programa.Robo.Mensagens[0]);
                    // After the refused activation the configured contract key is still null or
                    // empty, and the view stays open.
                    Assert.True(string.IsNullOrEmpty(programa.Configuracao.App.Contract.Key));
                    Assert.True(view.Visible);
                }
            });
        }

        /// <summary>
        /// Cases: correct credentials log in with no password message; a wrong password fails and
        /// shows a message containing "senha"; blank fields fail without such a message.
        /// </summary>
        [Theory]
        [InlineData("admin", "admin", true, false)]
        [InlineData("admin", "errada", false, true)]
        [InlineData("", "", false, false)]
        public void Login(string usuario, string senha, bool entra, bool mensagem)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    // On failure the assertion text joins every recorded message with " / ", so
                    // the report shows what the program said.
                    Assert.True(entra == programa.Entrar(usuario, senha), string.Join(" / ", programa.Robo.Mensagens));
                    Assert.Equal(mensagem, programa.Robo.Mensagens.Any(m => m.Contains("senha")));
                }
            });
        }

        [Fact]
        public void NotificacoesAbremNaListaSemMudarAJanelaPrincipal()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    // the main window bound to the user's notifications as PrincipalPresenter binds it; they are asked for every 50 s after login
                    var principal = (PrincipalView)programa.Resolver<IPrincipalView>();
                    // The same Notificacoes collection is bound to the window and counted below,
                    // so the wait sees what the service adds after login.
                    var notificacoes = programa.Resolver<INotificacaoService>().Notificacoes;
                    principal.DefinirDataSourceNotificacoesUsuario(notificacoes);
                    principal.Show();
                    // Kept to prove that the arriving notification does not resize the main
                    // window.
                    var tamanho = principal.Size;
                    ((AutenticacaoService)programa.Resolver<IAutenticacaoService>())._notificacoesTimer.Interval = 100;
                    Assert.True(programa.Entrar("admin", "admin"));
                    // With the timer set to 100 ms, one notification has to arrive within
                    // Esperar's 15 seconds.
                    Ui.Esperar(() => notificacoes.Count == 1);
                    Assert.Equal(tamanho, principal.Size);

                    // Itens flattens the drop-down menus of every ToolStrip, so a nested item is
                    // found too; its text carries the count, "(1)" here.
                    Itens(Ui.Controles<ToolStrip>(principal).SelectMany(t => t.Items.Cast<ToolStripItem>())).First(i => i.Text == "Notificações do Sistema (1)").PerformClick();
                    // The private popup container is read by reflection; its form is the list
                    // window, which is checked to be separate from the main one and visible.
                    var container = (PopupControlContainer)typeof(PrincipalView).GetField("NotificacoesPopupControlContainer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(principal);
                    var lista = container.FindForm();
                    Assert.NotSame(principal, lista);
                    Assert.True(lista.Visible);
                    var grade = Ui.Controles<GridControl>(container).Single();
                    // The grid's client area, mapped to the screen and back into the popup's
                    // client coordinates, must equal the popup's whole client rectangle, so the
                    // grid fills the list window.
                    Assert.Equal(lista.ClientRectangle, lista.RectangleToClient(grade.RectangleToScreen(grade.ClientRectangle)));
                    Assert.Equal(1, ((TileView)grade.MainView).RowCount);

                    // a double click on the tile gives the program that notification
                    object lida = null;
                    // The handler takes the TileView that raised the event and the row of the
                    // clicked tile, so the value checked is the object the program receives.
                    principal.NotificacaoDoubleClickEvent += (s, e) => lida = ((TileView)s).GetRow(((TileViewItemClickEventArgs)e).Item.RowHandle);
                    // The last control in depth-first order under the grid is taken as the surface
                    // that draws the tiles.
                    var tiles = Ui.Controles<Control>(grade).Last();
                    // OnMouseDoubleClick is protected, so it is invoked by reflection: left
                    // button, two clicks, at point (20, 20), where the first tile is.
                    typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tiles, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 20, 20, 0) });
                    // Must be the very object held first in the collection, not only equal data.
                    Assert.Same(notificacoes[0], lida);
                }
            });
        }

        /// <summary>
        /// Yields each item followed by all of its drop-down items, recursively and depth first; an
        /// item without a drop-down adds only itself.
        /// </summary>
        private static IEnumerable<ToolStripItem> Itens(IEnumerable<ToolStripItem> itens) =>
            itens.SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem menu ? Itens(menu.DropDownItems.Cast<ToolStripItem>()) : Enumerable.Empty<ToolStripItem>()));

        [Fact]
        public void RibbonMostraSoOQueAsPermissoesPermitem()
        {
            Ui.Executar(() =>
            {
                // Maps each user name to the captions of the ribbon buttons left visible for that
                // user.
                var visiveis = new Dictionary<string, List<string>>();
                // Each user logs in with a password equal to the name, in a Programa of its own.
                foreach (var usuario in new[] { "admin", "vendas" })
                {
                    using (var programa = new Programa(_api))
                    {
                        var principal = programa.Resolver<IPrincipalView>();
                        var menu = programa.Resolver<IRibbonMenuService>();
                        // The ribbon and the image collection are registered before
                        // ConstruirPaginas builds the pages.
                        menu.RegistrarRibbon(principal.RibbonControl);
                        menu.RegistrarImagemCollection(principal.SvgImageCollection);
                        menu.ConstruirPaginas();

                        Assert.True(programa.Entrar(usuario, usuario));

                        var autenticacao = programa.Resolver<IAutenticacaoService>();
                        // Collects every item linked in any group; a BarSubItem is replaced by the
                        // items of its own links, one level deep.
                        var botoes = principal.RibbonControl.Pages.Cast<RibbonPage>()
                            .SelectMany(p => p.Groups.Cast<RibbonPageGroup>())
                            .SelectMany(g => g.ItemLinks.Cast<BarItemLink>())
                            .SelectMany(l => l.Item is BarSubItem sub ? sub.ItemLinks.Cast<BarItemLink>().Select(s => s.Item) : new[] { l.Item })
                            .ToList();
                        // A button is visible exactly when it has a Tag and Validar accepts that
                        // Tag for the logged-in user; a button with no Tag must be hidden.
                        Assert.All(botoes, b => Assert.Equal(b.Tag != null && autenticacao.Validar(b.Tag.ToString()), b.Visibility == BarItemVisibility.Always));
                        visiveis[usuario] = botoes.Where(b => b.Visibility == BarItemVisibility.Always).Select(b => b.Caption).ToList();
                    }
                }

                // vendas must see at least one button, and strictly fewer than admin.
                Assert.True(visiveis["vendas"].Count > 0);
                Assert.True(visiveis["vendas"].Count < visiveis["admin"].Count);
            });
        }
    }
}
