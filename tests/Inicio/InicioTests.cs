using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using GestaoMetas.Presenters.Configuracao;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Configuracao;
using GestaoMetas.Views.Principal;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Inicio
{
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
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var presenter = programa.Resolver<ConfiguracaoInicialPresenter>();
                    var view = (ConfiguracaoInicialView)presenter.View;
                    view.Show();
                    var campos = Ui.Controles<TextEditCustom>(view).ToList();
                    campos[0].Text = "CHAVE-QUALQUER";
                    campos[1].Text = "12345678000199";

                    Ui.Controles<Button>(view).First().PerformClick();
                    Ui.Esperar(() => programa.Robo.Mensagens.Any());

                    Assert.Contains("Chave de contrato inválida.", programa.Robo.Mensagens[0]);
                    Assert.True(string.IsNullOrEmpty(programa.Configuracao.App.Contract.Key));
                    Assert.True(view.Visible);
                }
            });
        }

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
                    Assert.True(entra == programa.Entrar(usuario, senha), string.Join(" / ", programa.Robo.Mensagens));
                    Assert.Equal(mensagem, programa.Robo.Mensagens.Any(m => m.Contains("senha")));
                }
            });
        }

        [Fact]
        public void RibbonMostraSoOQueAsPermissoesPermitem()
        {
            Ui.Executar(() =>
            {
                var visiveis = new Dictionary<string, List<string>>();
                foreach (var usuario in new[] { "admin", "vendas" })
                {
                    using (var programa = new Programa(_api))
                    {
                        var principal = programa.Resolver<IPrincipalView>();
                        var menu = programa.Resolver<IRibbonMenuService>();
                        menu.RegistrarRibbon(principal.RibbonControl);
                        menu.RegistrarImagemCollection(principal.SvgImageCollection);
                        menu.ConstruirPaginas();

                        Assert.True(programa.Entrar(usuario, usuario));

                        var autenticacao = programa.Resolver<IAutenticacaoService>();
                        var botoes = principal.RibbonControl.Pages.Cast<RibbonPage>()
                            .SelectMany(p => p.Groups.Cast<RibbonPageGroup>())
                            .SelectMany(g => g.ItemLinks.Cast<BarItemLink>())
                            .SelectMany(l => l.Item is BarSubItem sub ? sub.ItemLinks.Cast<BarItemLink>().Select(s => s.Item) : new[] { l.Item })
                            .ToList();
                        Assert.All(botoes, b => Assert.Equal(b.Tag != null && autenticacao.Validar(b.Tag.ToString()), b.Visibility == BarItemVisibility.Always));
                        visiveis[usuario] = botoes.Where(b => b.Visibility == BarItemVisibility.Always).Select(b => b.Caption).ToList();
                    }
                }

                Assert.True(visiveis["vendas"].Count > 0);
                Assert.True(visiveis["vendas"].Count < visiveis["admin"].Count);
            });
        }
    }
}
