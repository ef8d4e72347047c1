/*
 * Handles user login and session state against the authentication API. When the login presenter
 * raises its authenticate event, the service posts the credentials and stores the returned access
 * token in Session. It then loads the system's permission list, enables each permission whose name
 * the token carries as a "permissao" claim, and closes the presenter. Login shows the presenter,
 * keeps the resulting user as UsuarioLogado and starts a timer that keeps the notification
 * service's list in step with the server's unread notifications. Failed API calls are shown
 * through NotificarErros and reach callers as null or false.
 */
using GestaoMetas.Model.API.Input;
using GestaoMetas.Models;
using GestaoMetas.Models.API.Mappings;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.Usuarios;
using GestaoMetas.Presenters.Login;
using GestaoMetas.Services.API;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GestaoMetas.Services.Comuns
{
    public class AutenticacaoService : IAutenticacaoService
    {
        private readonly LoginPresenter _loginPresenter;
        private readonly IMetasApiHttpClient _metasApiHttpClient;
        private readonly IMetasConfiguration _configuration;
        private readonly INotificacaoService _notificacaoService;
        /// <summary>
        /// A WinForms timer, so its Tick, and the notification sync it starts, run on the UI
        /// thread. Login starts it and Logout stops it.
        /// </summary>
        public readonly Timer _notificacoesTimer;

        /// <summary>
        /// Stays null until Login succeeds. Validar and ObterPermissoesValidas dereference it, so
        /// they need a completed login.
        /// </summary>
        public UsuarioViewModel UsuarioLogado { get; private set; }
        /// <summary>
        /// Recomputed on each read from UsuarioEstaLogado, so it follows every change to
        /// UsuarioLogado.
        /// </summary>
        public Boolean Autenticado { get { return UsuarioEstaLogado(); } }
        public event EventHandler UsuarioAutenticadoEvent;

        private string GetBaseUrl()
        {
            // Every endpoint below appends its own "/autenticacao/..." path to this prefix.
            return _configuration.Api.Autenticacao.BaseUrl + "/api/v1";
        }

        private int GetApiTimeout()
        {
            // decimal.ToInt32 truncates toward zero, so a configured 30.9 becomes 30.
            return decimal.ToInt32(_configuration.Api.Autenticacao.Timeout);
        }

        public AutenticacaoService(LoginPresenter loginPresenter,
                                   IMetasConfiguration configuration,
                                   INotificacaoService notificacaoService,
                                   ILogService logService)
        {
            UsuarioLogado = null;
            _loginPresenter = loginPresenter;
            // The async lambda lets the presenter's event return at the first await, while the
            // login request continues in the background.
            _loginPresenter.AutenticarLoginEvent += async (s, e) =>
            {
                await _loginPresenter_AutenticarLoginEvent(s, e);
            };

            _configuration = configuration;
            _metasApiHttpClient = new MetasApiHttpClient(_configuration, logService);
            _notificacaoService = notificacaoService;
            _notificacoesTimer = new Timer();
            // The interval is in milliseconds: 50000 means a poll every 50 seconds.
            _notificacoesTimer.Interval = 50000;
            _notificacoesTimer.Tick += async (s, e) => await CarregarNotificacoesUsuario();
        }

        private async Task _loginPresenter_AutenticarLoginEvent(object sender, EventArgs e)
        {
            // Puts the presenter into waiting state before the request; every exit path below
            // clears it again.
            _loginPresenter.AguardandoResposta(true);

            UsuarioRespostaLoginViewModel respostaLogin = await AutenticarUsuario(_loginPresenter.DadosAcesso.Usuario, _loginPresenter.DadosAcesso.Senha);

            // Null means AutenticarUsuario already reported the errors. Fechar is not called, so
            // the user can try again.
            if (respostaLogin == null)
            {
                _loginPresenter.AguardandoResposta(false);
                return;
            }

            // The token is copied onto UsuarioToken so that Login can later read it from the
            // returned user. Session gets it before CarregarUsuario issues the permissions
            // request.
            respostaLogin.UsuarioToken.BearerToken = respostaLogin.AccessToken;
            Session.BearerToken = respostaLogin.AccessToken;

            UsuarioViewModel usuarioLogin = await CarregarUsuario(respostaLogin.UsuarioToken);
            // This is set even when null, so the presenter sees a failed permission load as no
            // user.
            _loginPresenter.UsuarioLogin = usuarioLogin;

            _loginPresenter.AguardandoResposta(false);
            if (usuarioLogin == null)
                return;
            _loginPresenter.Fechar();
        }

        private async Task<UsuarioViewModel> CarregarUsuario(UsuarioTokenViewModel usuarioToken)
        {
            // Returns null when the permissions request fails. Otherwise each permission is
            // enabled only on an exact, case-sensitive match. With claims permissao=A and
            // permissions A and B, A is enabled and B is not.
            var usuario = UsuarioMapping.ParaViewModel(usuarioToken);
            usuario.UsuarioToken = usuarioToken;

            IEnumerable<PermissaoViewModel> permissoes = await ObterPermissoesDoSistema();
            if (permissoes == null)
                return null;
            // The Select sets Habilitada on the objects the API returned, and AddRange enumerates
            // them once.
            usuario.Permissoes.AddRange(permissoes.Select(p =>
            {
                p.Habilitada = usuario.UsuarioToken.Claims.Any(claim => claim.Type == "permissao" && claim.Value == p.Nome);
                return p;
            }));
            return usuario;
        }

        public Boolean Validar(string permissao)
        {
            // Only the argument is upper-cased, so a stored Nome matches only in upper case:
            // Validar("a") finds an enabled "A" but not "a".
            return UsuarioLogado.Permissoes.Any(p => p.Habilitada && p.Nome == permissao.ToUpper());
        }

        public Boolean Validar(PermissaoViewModel permissao)
        {
            return Validar(permissao.Nome);
        }

        public IEnumerable<PermissaoViewModel> ObterPermissoesValidas()
        {
            // The Where is deferred, so a later enumeration sees any change made to Permissoes or
            // Habilitada after this call.
            return UsuarioLogado.Permissoes.Where(p => p.Habilitada);
        }

        public bool UsuarioEstaLogado()
        {
            // A user object with Id 0 or less does not count as logged in.
            return UsuarioLogado != null && UsuarioLogado.Id > 0;
        }

        public void Logout()
        {
            // The continuation runs whether the session request succeeds or fails. Either way the
            // user is cleared, the timer stops and the application exits.
            FinalizarSessao().ContinueWith(respostaTask =>
            {
                UsuarioLogado = null;
                _notificacoesTimer.Stop();
                Application.Exit();
            });
        }

        public UsuarioViewModel Autorizar(string permissao)
        {
            // Autorizar checks the claims of the user entered in the dialog, not the Permissoes
            // list, with an exact case-sensitive compare. It returns that user only when the claim
            // is present. It does not itself change UsuarioLogado.
            UsuarioViewModel usuario = _loginPresenter.Exibir(ModoComportamento.Autorizacao);

            if (usuario == null) return null;

            var temPermissao = usuario.UsuarioToken.Claims.Any(p => p.Type == "permissao" && p.Value == permissao);

            return temPermissao ? usuario : null;
        }

        public void Login()
        {
            // A null result clears both the Session token and UsuarioLogado. A user sets both,
            // raises UsuarioAutenticadoEvent and then starts notification polling.
            var usuario = _loginPresenter.Exibir(ModoComportamento.Login);
            if (usuario == null)
            {
                Session.BearerToken = "";
                UsuarioLogado = null;
                return;
            }

            Session.BearerToken = usuario.UsuarioToken.BearerToken;
            UsuarioLogado = usuario;
            UsuarioAutenticadoEvent.Invoke(this, EventArgs.Empty);
            _notificacoesTimer.Start();
        }

        public async Task<UsuarioRespostaLoginViewModel> AutenticarUsuario(string login, string senha)
        {
            var uri = GetBaseUrl() + "/autenticacao/autenticar";

            var loginInputModel = new LoginInputModel
            {
                Login = login,
                Senha = senha
            };

            // On failure, the problem details are shown and null is returned; the login handler
            // relies on that null.
            var response = await _metasApiHttpClient.PostAsync<UsuarioRespostaLoginViewModel>(uri, loginInputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<IEnumerable<PermissaoViewModel>> ObterPermissoesDoSistema()
        {
            var uri = GetBaseUrl() + "/autenticacao/permissoes";

            var response = await _metasApiHttpClient.GetAsync<IEnumerable<PermissaoViewModel>>(uri, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<string> FinalizarSessao()
        {
            var uri = GetBaseUrl() + "/autenticacao/encerrar-sessao";

            // The session-ending request is posted with no body.
            var response = await _metasApiHttpClient.PostAsync<String>(uri, null, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        /// <summary>
        /// With no details, nothing is shown. Field errors are shown as one warning, and anything
        /// else as an error with Detail.
        /// </summary>
        public void NotificarErros(ProblemDetailsViewModel problemDetails)
        {
            if (problemDetails == null)
                return;

            if (problemDetails.Errors != null)
            {
                // Takes only the first message per field. Errors {Login:["a"], Senha:["b","c"]}
                // becomes "a\nb".
                var errosFormatados = problemDetails.Errors.Select(s =>
                {
                    return s.Value.FirstOrDefault();
                });

                var errosMensagem = string.Join("\n", errosFormatados);

                _notificacaoService.ShowWarning(errosMensagem, "Regras de validação");
            }
            else
            {
                _notificacaoService.ShowError(problemDetails.Detail, "Erro a realizar a requisição");
            }
        }

        public async Task<ConfiguracaoViewModel> ReconfigurarAplicacao()
        {
            var uri = GetBaseUrl() + "/autenticacao/configuracao/reconfigurar";

            var response = await _metasApiHttpClient.PostAsync<ConfiguracaoViewModel>(uri, null, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<IEnumerable<NotificacaoViewModel>> ObterNotificacoesNaoLidasUsuario()
        {
            if (UsuarioLogado == null)
                return null;

            // Unlike the other calls, a failure here returns null without NotificarErros, so the
            // periodic poll never opens dialogs.
            var uri = $"{GetBaseUrl()}/autenticacao/usuarios/{UsuarioLogado.Id}/notificacoes?origem=Pelnorex.Metas&status=1";
            var response = await _metasApiHttpClient.GetAsync<IEnumerable<NotificacaoViewModel>>(uri, GetApiTimeout());

            if (!response.IsSuccess)
                return null;

            return response.Data;
        }

        private async Task CarregarNotificacoesUsuario()
        {
            // Null (no user or a failed request) leaves the local list untouched, while an empty
            // server list clears it.
            var notificacoes = await ObterNotificacoesNaoLidasUsuario();

            if (notificacoes == null)
                return;

            if (!notificacoes.Any())
            {
                _notificacaoService.Notificacoes.Clear();
                return;
            }

            // Reconciles by IdentificadorUnico. Local {A,B} against server {B,C} first adds C,
            // giving {A,B,C}, and then removes A, giving {B,C}.
            foreach (var notificacao in notificacoes)
            {
                if (!_notificacaoService.Notificacoes.Any(n => n.IdentificadorUnico == notificacao.IdentificadorUnico))
                {
                    _notificacaoService.Notificacoes.Add(notificacao);
                }
            }

            // ToList takes a snapshot, so Remove does not modify the collection being enumerated.
            foreach (var notificacao in _notificacaoService.Notificacoes.ToList())
            {
                if (!notificacoes.Any(n => n.IdentificadorUnico == notificacao.IdentificadorUnico))
                {
                    _notificacaoService.Notificacoes.Remove(notificacao);
                }
            }
        }

        public async Task<Boolean> MarcarNotificacaoComoLida(Guid identificadorUnico)
        {
            if (UsuarioLogado == null)
                return false;

            var uri = $"{GetBaseUrl()}/autenticacao/usuarios/{UsuarioLogado.Id}/notificacoes/lidas/marcar";
            // The Guid itself is the request body; true means only that the request succeeded.
            var response = await _metasApiHttpClient.PostAsync<string>(uri, identificadorUnico, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return false;
            }

            return true;
        }
    }
}
