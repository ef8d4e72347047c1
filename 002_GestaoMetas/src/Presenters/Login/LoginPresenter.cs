/*
 * Runs the login or authorization dialog, turning the view's Enter keys and button into validated
 * AutenticarLoginEvent raises. Fechar closes the dialog with OK, which makes Exibir return
 * UsuarioLogin. Cancelling asks for confirmation and can reopen the dialog.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.Usuarios;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Views;
using GestaoMetas.Views.Login;
using System;
using System.Windows.Forms;

namespace GestaoMetas.Presenters.Login
{
    public class LoginPresenter : IPresenter
    {
        private readonly ILoginView _view;
        private readonly INotificacaoService _notificacaoService;
        private readonly IMetasConfiguration _configuration;

        public string Titulo { get; set; } = "Login";

        public IViewBase View => _view;

        /// <summary>
        /// Replaced by a new empty instance on every Exibir, and returned when the dialog ends with
        /// a result other than Cancel.
        /// </summary>
        public UsuarioViewModel UsuarioLogin { get; set; }

        public event EventHandler AutenticarLoginEvent;

        public DadosAcesso DadosAcesso => _view.DadosAcesso;

        public LoginPresenter(ILoginView view, INotificacaoService notificacaoService, IMetasConfiguration configuration)
        {
            _view = view;
            _notificacaoService = notificacaoService;
            _configuration = configuration;
            Titulo = _view.Text;

            MapearEventos();
            _view.DefinirFocoParaUsuario();

            // Credentials start blank; Exibir overwrites them with the configured Development
            // values.
            _view.DadosAcesso.Usuario = "";
            _view.DadosAcesso.Senha = "";
        }

        private void View_UsuarioKeyDownEvent(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                _view.DefinirFocoParaSenha();
            }
        }

        private void View_SenhaKeyDownEvent(object sender, KeyEventArgs e)
        {
            // Enter in the password field acts like the Entrar button and raises the event only
            // when both fields are filled.
            if (e.KeyCode == Keys.Enter && OsCamposSaoValidos())
            {
                AutenticarLoginEvent.Invoke(this, e);
            }
        }

        private void View_EntrarClickEvent(object sender, EventArgs e)
        {
            if (OsCamposSaoValidos())
            {
                AutenticarLoginEvent.Invoke(this, e);
            }
        }

        private void MapearEventos()
        {
            _view.UsuarioKeyDownEvent += View_UsuarioKeyDownEvent;
            _view.SenhaKeyDownEvent += View_SenhaKeyDownEvent;
            _view.EntrarClickEvent += View_EntrarClickEvent;
        }

        public UsuarioViewModel Exibir(ModoComportamento comportamento)
        {
            UsuarioLogin = new UsuarioViewModel();

            _view.DadosAcesso.Usuario = _configuration.Development.Usuario;
            _view.DadosAcesso.Senha = _configuration.Development.Senha;

            // Login and authorization modes differ only in the button caption.
            _view.TextoBotao = comportamento == ModoComportamento.Login ? "Entrar" : "Autorizar";
            if (_view.ShowDialog() == DialogResult.Cancel)
            {
                var resultado = _notificacaoService.ShowQuestion(
                    "Deseja realmente cancelar a operação?",
                    "Autenticação Obrigatória",
                    MessageBoxButtons.YesNo);

                // Answering No reopens the dialog through a recursive call, which builds a fresh
                // UsuarioLogin and reloads the configured credentials. Answering Yes returns null.
                if (resultado == DialogResult.No)
                {
                    return Exibir(comportamento);
                }

                return null;
            }

            return UsuarioLogin;
        }

        public void Fechar()
        {
            _view.DialogResult = DialogResult.OK;
            _view.Close();
        }

        public void AguardandoResposta(bool estaAguardandoResposta)
        {
            _view.AguardandoResposta(estaAguardandoResposta);
        }

        /// <summary>
        /// Focuses the first empty field, user before password, and returns false so no
        /// authentication event is raised.
        /// </summary>
        private bool OsCamposSaoValidos()
        {
            if (string.IsNullOrEmpty(_view.DadosAcesso.Usuario))
            {
                _view.DefinirFocoParaUsuario();
                return false;
            }
            if (string.IsNullOrEmpty(_view.DadosAcesso.Senha))
            {
                _view.DefinirFocoParaSenha();
                return false;
            }

            return true;
        }
    }
}
