/*
 * Login dialog that keeps a DadosAcesso object in step with the user and password editors. It
 * forwards key presses and the button click as events, and shows a wait overlay while a response
 * is pending. CarregarDadosAcesso copies the object into the editors with _carregando set, so the
 * EditValueChanged handlers do not write back. Typing copies editor text into the same object. The
 * field to focus is stored in _focarSenha and is applied when the form becomes visible, when
 * waiting ends, or at once if the form is already visible.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using GestaoMetas.Models.Usuarios;
using System;
using System.Windows.Forms;

namespace GestaoMetas.Views.Login
{
    public partial class LoginView : XtraForm, ILoginView
    {
        private readonly OverlayWindowOptions _overlayWindowOptions;
        /// <summary>
        /// Null while no overlay is open. A non-null handle blocks a second overlay.
        /// </summary>
        private IOverlaySplashScreenHandle _overlayHandle;
        private DadosAcesso _dadosAcesso = new DadosAcesso();
        /// <summary>
        /// True only while CarregarDadosAcesso is writing to the editors.
        /// </summary>
        private bool _carregando;
        /// <summary>
        /// Remembers which field gets focus, so a choice made before the form is visible is applied
        /// on VisibleChanged.
        /// </summary>
        private bool _focarSenha;

        public event KeyEventHandler UsuarioKeyDownEvent;
        public event KeyEventHandler SenhaKeyDownEvent;
        public event EventHandler EntrarClickEvent;

        public DadosAcesso DadosAcesso
        {
            get => _dadosAcesso;
            set
            {
                // Null becomes an empty DadosAcesso, so the getter and the edit handlers never see
                // null. The editors are refreshed right away.
                _dadosAcesso = value ?? new DadosAcesso();
                CarregarDadosAcesso();
            }
        }

        public string TextoBotao
        {
            get => EntrarSimpleButton.Text;
            set => EntrarSimpleButton.Text = value;
        }

        public LoginView()
        {
            InitializeComponent();
            MapearEventos();

            // Opacity is given on a 0–1 scale: 100/255 ≈ 0.39.
            _overlayWindowOptions = new OverlayWindowOptions(opacity: 100d / 255)
            {
                AnimationType = WaitAnimationType.Line,
                ImageSize = new System.Drawing.Size(40, 40)
            };
        }

        private void MapearEventos()
        {
            UsuarioTextEditCustom.KeyDown += (s, e) => AoPressionarTecla(e, UsuarioKeyDownEvent);
            SenhaEditCustom.KeyDown += (s, e) => AoPressionarTecla(e, SenhaKeyDownEvent);
            EntrarSimpleButton.Click += (s, e) => EntrarClickEvent?.Invoke(this, e);

            UsuarioTextEditCustom.EditValueChanged += (s, e) =>
            {
                if (!_carregando)
                    _dadosAcesso.Usuario = UsuarioTextEditCustom.Text;
            };
            SenhaEditCustom.EditValueChanged += (s, e) =>
            {
                if (!_carregando)
                    _dadosAcesso.Senha = SenhaEditCustom.Text;
            };

            // O presenter preenche DadosAcesso antes de cada ShowDialog: os campos são lidos ao exibir.
            VisibleChanged += (s, e) =>
            {
                if (!Visible)
                    return;

                CarregarDadosAcesso();
                FocarCampo();
            };
        }

        /// <summary>
        /// Subscribers see the key before Enter is suppressed. Only Enter is suppressed here, and
        /// that keeps the keystroke from reaching the editor.
        /// </summary>
        private void AoPressionarTecla(KeyEventArgs e, KeyEventHandler evento)
        {
            evento?.Invoke(this, e);

            if (e.KeyCode == Keys.Enter)
                e.SuppressKeyPress = true;
        }

        private void CarregarDadosAcesso()
        {
            _carregando = true;
            // Null fields are shown as empty editors.
            UsuarioTextEditCustom.EditValue = _dadosAcesso.Usuario ?? "";
            SenhaEditCustom.EditValue = _dadosAcesso.Senha ?? "";
            _carregando = false;
        }

        private void FocarCampo()
        {
            if (_focarSenha)
                SenhaEditCustom.Focus();
            else
                UsuarioTextEditCustom.Focus();
        }

        public void DefinirFocoParaUsuario()
        {
            _focarSenha = false;
            if (Visible)
                FocarCampo();
        }

        public void DefinirFocoParaSenha()
        {
            _focarSenha = true;
            if (Visible)
                FocarCampo();
        }

        public void AguardandoResposta(bool estaAguardandoResposta)
        {
            UsuarioTextEditCustom.Enabled = !estaAguardandoResposta;
            SenhaEditCustom.Enabled = !estaAguardandoResposta;
            EntrarSimpleButton.Enabled = !estaAguardandoResposta;

            if (estaAguardandoResposta)
            {
                // Only opens an overlay when none exists and the form is visible, so repeated
                // calls with true do not stack overlays.
                if (_overlayHandle == null && Visible)
                    _overlayHandle = SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);
                return;
            }

            // Clearing the handle lets a later wait open a new overlay. Focus is restored
            // afterwards because the editors were disabled.
            _overlayHandle?.Close();
            _overlayHandle = null;

            if (Visible)
                FocarCampo();
        }
    }
}
