/*
 * Tests the Perfis screen through the Dialogo helpers. Each test opens the screen as admin,
 * focuses a profile by name and drives the edit dialog that Novo or Editar shows, ticking
 * permissions with Marcar. One test then starts a second Programa, builds its ribbon and logs in
 * as vendas to see which pages and buttons the saved permissions leave visible. The other tests
 * check the claims a new profile is saved with, its removal, and the messages shown when a profile
 * in use is removed. Each Dialogo.QuandoAbrir handler is registered before the click that opens
 * its dialog.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using GestaoMetas.Models.Usuarios;
using GestaoMetas.Presenters.Usuarios.Configuracao;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Principal;
using GestaoMetas.Views.Usuarios.Configuracao;
using System.Collections.Generic;
using System.Linq;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Usuarios
{
    public class PerfisTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public PerfisTests(ApiMetas api)
        {
            _api = api;
        }

        /// <summary>Checks just the named permissions in the profile dialog, as a user ticks their boxes.</summary>
        private static void Marcar(EditarPerfilUsuarioView view, params string[] permissoes)
        {
            var grade = Dialogo.Grade(view, "PermissoesGridControl");
            // Selected rows stand for ticked permissions, so clearing first leaves exactly the
            // named ones ticked, whatever the profile held before.
            grade.ClearSelection();
            foreach (var permissao in permissoes)
            {
                grade.SelectRow(Dialogo.Linhas<PermissaoViewModel>(grade).FindIndex(p => p.Nome == permissao));
            }
        }

        [Fact]
        public void UsuarioDoPerfilVeSoOsBotoesDasPermissoesDadas()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var tela = Dialogo.Abrir<PerfisUsuariosPresenter>(programa);
                    var grade = Dialogo.Grade(tela);
                    Dialogo.Focar<PerfilUsuarioViewModel>(grade, p => p.Nome == "Vendas");
                    Dialogo.QuandoAbrir<EditarPerfilUsuarioView>(view =>
                    {
                        Marcar(view, "EXIBIR_RELATORIO", "GERENCIAR_USUARIOS");
                        Dialogo.Clicar(view, "Salvar");
                    });
                    Dialogo.Clicar(tela, "Editar");
                    // The test polls the grid until Vendas lists exactly the two claims just
                    // ticked, instead of asserting right after the click.
                    Ui.Esperar(() => Dialogo.Linhas<PerfilUsuarioViewModel>(grade).Single(p => p.Nome == "Vendas").Claims.Count == 2);
                }

                // This is a fresh Programa on the same API fixture, so the vendas session sees the
                // profile change through the server rather than through the first session's
                // objects.
                using (var vendas = new Programa(_api))
                {
                    var principal = vendas.Resolver<IPrincipalView>();
                    var menu = vendas.Resolver<IRibbonMenuService>();
                    // The menu service gets the main window's ribbon and image collection and
                    // builds its pages before the login. The visibility checked below is therefore
                    // what the login leaves on items that already exist.
                    menu.RegistrarRibbon(principal.RibbonControl);
                    menu.RegistrarImagemCollection(principal.SvgImageCollection);
                    menu.ConstruirPaginas();
                    Assert.True(vendas.Entrar("vendas", "vendas"));

                    var paginas = principal.RibbonControl.Pages.Cast<RibbonPage>().ToList();
                    // Items inside a BarSubItem are replaced by their children, so a button
                    // reached through a drop-down counts by its own caption and visibility. Only
                    // one level of nesting is opened.
                    var botoes = paginas.SelectMany(p => p.Groups.Cast<RibbonPageGroup>())
                        .SelectMany(g => g.ItemLinks.Cast<BarItemLink>())
                        .SelectMany(l => l.Item is BarSubItem sub ? sub.ItemLinks.Cast<BarItemLink>().Select(s => s.Item) : new[] { l.Item });
                    // Exactly two buttons may stay visible for the two permissions ticked, and
                    // only the two pages shown below. Buttons are compared by sorted caption and
                    // pages by sorted text.
                    Assert.Equal(new[] { "Relatórios", "Usuários" }, botoes.Where(b => b.Visibility == BarItemVisibility.Always).Select(b => b.Caption).OrderBy(c => c));
                    Assert.Equal(new[] { "Acompanhamento", "Configurações" }, paginas.Where(p => p.Visible).Select(p => p.Text).OrderBy(t => t));
                }
            });
        }

        // The dialog sends one "permissao" claim per checked permission; without a name the server refuses and the code says so.
        [Fact]
        public void NovoPerfilEnviaAsPermissoesMarcadasERemoveSe()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var tela = Dialogo.Abrir<PerfisUsuariosPresenter>(programa);
                    var grade = Dialogo.Grade(tela);
                    var mensagens = new List<string>();
                    Dialogo.QuandoAbrir<EditarPerfilUsuarioView>(view =>
                    {
                        Marcar(view, "EXIBIR_DASHBOARD_GERAL", "EXIBIR_RELATORIO");
                        Dialogo.Clicar(view, "Salvar");
                        // This waits inside the dialog until the first Salvar, made with no name,
                        // has produced two Robo messages. The assertions below expect one message
                        // about the missing name and one from the failed server save.
                        Ui.Esperar(() => programa.Robo.Mensagens.Count == 2);
                        mensagens.AddRange(programa.Robo.Mensagens);
                        // The second Salvar, now with a name, is expected to save. The grid wait
                        // below is what confirms that the Consulta row arrived.
                        Ui.Controle<TextEditCustom>(view, "NomeTextEditCustom").Text = "Consulta";
                        Dialogo.Clicar(view, "Salvar");
                    });
                    Dialogo.Clicar(tela, "Novo");

                    Assert.Equal(2, mensagens.Count);
                    Assert.Contains("Informe o nome do perfil.", mensagens[0]);
                    Assert.Contains("Não foi possível salvar os dados do perfil de usuário no servidor.", mensagens[1]);
                    Ui.Esperar(() => Dialogo.Linhas<PerfilUsuarioViewModel>(grade).Any(p => p.Nome == "Consulta"));
                    var consulta = Dialogo.Linhas<PerfilUsuarioViewModel>(grade).Single(p => p.Nome == "Consulta");
                    // Each ticked permission must come back as one claim of type permissao.
                    // Sorting keeps the check independent of the order the claims are listed in.
                    Assert.Equal(new[] { "permissao:EXIBIR_DASHBOARD_GERAL", "permissao:EXIBIR_RELATORIO" }, consulta.Claims.Select(c => c.Type + ":" + c.Value).OrderBy(c => c));

                    Dialogo.Focar<PerfilUsuarioViewModel>(grade, p => p.Nome == "Consulta");
                    Dialogo.Clicar(tela, "Remover");
                    Ui.Esperar(() => !Dialogo.Linhas<PerfilUsuarioViewModel>(grade).Any(p => p.Nome == "Consulta"));
                }
            });
        }

        [Fact]
        public void PerfilEmUsoNaoERemovido()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var tela = Dialogo.Abrir<PerfisUsuariosPresenter>(programa);
                    var grade = Dialogo.Grade(tela);
                    Dialogo.Focar<PerfilUsuarioViewModel>(grade, p => p.Nome == "Administrador");

                    Dialogo.Clicar(tela, "Remover");
                    // Removing a profile in use is expected to produce three Robo messages. Only
                    // the second and third are checked below.
                    Ui.Esperar(() => programa.Robo.Mensagens.Count == 3);
                    Ui.Processar(500);

                    Assert.Contains("O perfil Administrador está atribuído a usuários e não pode ser removido.", programa.Robo.Mensagens[1]);
                    Assert.Contains("Não foi possível remover o perfil de usuários!", programa.Robo.Mensagens[2]);
                    // The refused removal must leave the Administrador profile in the grid.
                    Assert.Contains(Dialogo.Linhas<PerfilUsuarioViewModel>(grade), p => p.Nome == "Administrador");
                }
            });
        }
    }
}
