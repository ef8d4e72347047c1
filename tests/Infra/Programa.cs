using Autofac;
using GestaoMetas.Configurations;
using GestaoMetas.Extensions;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Views.Login;
using System;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;

namespace GestaoMetas.Tests.Infra
{
    /// <summary>
    /// The program as Program.Main joins it (configuration from appsettings.Development.json, the three configuration
    /// methods of the container), pointed at a running Metas API stand-in; tests begin behind the licence check,
    /// logging in through the real AutenticacaoService and opening screens through NavegacaoService.
    /// </summary>
    public sealed class Programa : IDisposable
    {
        public MetasConfiguration Configuracao { get; }

        public ILifetimeScope Escopo { get; }

        public Robo Robo { get; } = new Robo();

        public Programa(ApiMetas api)
        {
            Configuracao = MetasConfiguration.DefaultConfigurationFactory();
            Configuracao.LoadFromAppSettings();
            // Every API the program calls points at the same local process.
            Configuracao.Api.GestaoMetas.BaseUrl = api.Endereco;
            Configuracao.Api.Autenticacao.BaseUrl = api.Endereco;
            Configuracao.Api.Integracao.BaseUrl = api.Endereco;
            Configuracao.Api.Pagamento.BaseUrl = api.Endereco;

            var builder = new ContainerBuilder();
            builder.AddApplicationServicesConfiguration(Configuracao);
            builder.AddApiServicesConfiguration();
            builder.AddViewsAndPresentersConfiguration();
            Escopo = builder.Build().BeginLifetimeScope();
        }

        public T Resolver<T>() => Escopo.Resolve<T>();

        /// <summary>Logs in through the login screen, as the user types it; false when the program refuses.</summary>
        public bool Entrar(string usuario, string senha)
        {
            var autenticacao = Resolver<IAutenticacaoService>();
            autenticacao.UsuarioAutenticadoEvent += (s, e) => { };
            // Any message box shown during login is answered with Yes.
            Robo.Resposta = DialogResult.Yes;
            // The step is registered before Login shows the view. Robo's timer fills the view
            // while it is open.
            Robo.QuandoAbrir<LoginView>(view => Digitar(view, usuario, senha));
            autenticacao.Login();
            return autenticacao.Autenticado;
        }

        private void Digitar(LoginView view, string usuario, string senha)
        {
            var campos = Ui.Controles<TextEditCustom>(view).ToList();
            // The user field is the first text edit that is not the password field.
            campos.First(c => !(c is SenhaEditCustom)).Text = usuario;
            campos.OfType<SenhaEditCustom>().First().Text = senha;
            Ui.Controles<Button>(view).First(b => b.Visible).PerformClick();
            var mensagens = Robo.Mensagens.Count;
            // Waits up to 20 s for the view to close or a new message to appear. It does not throw
            // when neither happens.
            Ui.Esperar(() => !view.Visible || Robo.Mensagens.Count > mensagens, 20, false);
            if (view.Visible)
            {
                // A refused login leaves the view open. Closing it lets Login return, so Entrar
                // reports false.
                view.Close();
            }
        }

        /// <summary>Opens a screen through the program's NavegacaoService, as a ribbon button does: a tab of the main window.</summary>
        public Form Abrir<TPresenter>()
        {
            var principal = (Form)Resolver<GestaoMetas.Views.Principal.IPrincipalView>();
            if (!principal.Visible)
            {
                principal.Show();
            }

            Resolver<INavegacaoService>().CarregarJanela(typeof(TPresenter));
            // The screen just opened is the last open form.
            return Application.OpenForms.Cast<Form>().Last();
        }

        public void Dispose()
        {
            Robo.Dispose();
            Escopo.Dispose();
        }
    }
}
