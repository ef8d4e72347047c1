/*
 * Shows a list of dashboards in a read-only grid and turns button clicks, grid double clicks, the
 * "show inactive" checkbox and the form becoming visible into its own events for a listener to
 * handle. The listener answers by calling CarregarDashboards to fill the grid, AguardandoResposta
 * to cover the grid with a loading overlay while it works, and CarregarPermissoesDoUsuario to show
 * or hide the Edit button. Each time the form becomes visible, the checkbox is cleared before
 * AbrindoFormularioEvent is raised.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Models.Usuarios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    public partial class SelecaoDashboardView : XtraForm, ISelecaoDashboardView
    {
        private readonly OverlayWindowOptions _overlayWindowOptions;
        /// <summary>
        /// Holds the overlay on screen, or null when there is none. AguardandoResposta closes the
        /// old one before opening a new one, so only one covers the grid at a time.
        /// </summary>
        private IOverlaySplashScreenHandle _overlayHandle;

        public event EventHandler EditarDashboardMenuClickEvent;
        public event EventHandler CarregarSelecionadoMenuClickEvent;
        public event EventHandler AbrindoFormularioEvent;
        public event EventHandler ExibirInativosClickEvent;

        /// <summary>
        /// Null when no row has focus, for example when the grid is empty.
        /// </summary>
        public DashboardViewModel DashboardSelecionado => DashboardsGridView.GetFocusedRow() as DashboardViewModel;

        public IEnumerable<DashboardViewModel> Dashboards { get; private set; } = new List<DashboardViewModel>();

        public SelecaoDashboardView()
        {
            InitializeComponent();

            _overlayWindowOptions = new OverlayWindowOptions(opacity: 100d / 255)
            {
                AnimationType = WaitAnimationType.Line,
                ImageSize = new System.Drawing.Size(50, 50)
            };

            // An empty list hides every button with a permission tag until real permissions are
            // loaded.
            CarregarPermissoesDoUsuario(new List<PermissaoViewModel>());
            MapearEventos();
        }

        private void MapearEventos()
        {
            CarregarSimpleButton.Click += (s, e) => CarregarSelecionadoMenuClickEvent?.Invoke(s, e);
            EditarSimpleButton.Click += (s, e) => EditarDashboardMenuClickEvent?.Invoke(s, e);
            DashboardsGridView.DoubleClick += (s, e) => CarregarSelecionadoMenuClickEvent?.Invoke(s, e);
            // The arguments carry the old value, which is the inverse of the current one, and the
            // new value.
            ExibirInativosCheckBox.CheckedChanged += (s, e) =>
                ExibirInativosClickEvent?.Invoke(s, new ChangingEventArgs(!ExibirInativosCheckBox.Checked, ExibirInativosCheckBox.Checked));
            VisibleChanged += (s, e) =>
            {
                if (!Visible)
                    return;

                // If the box was checked, this raises ExibirInativosClickEvent before
                // AbrindoFormularioEvent.
                ExibirInativosCheckBox.Checked = false;
                AbrindoFormularioEvent?.Invoke(this, EventArgs.Empty);
            };
        }

        public void CarregarDashboards(IEnumerable<DashboardViewModel> dashboardViewModels)
        {
            // Null input becomes an empty list, so the grid always has a list to bind to.
            Dashboards = dashboardViewModels?.ToList() ?? new List<DashboardViewModel>();
            DashboardsGridControl.DataSource = Dashboards;
            DashboardsGridControl.RefreshDataSource();
        }

        public void AguardandoResposta(bool estaAguardandoResposta)
        {
            if (estaAguardandoResposta)
            {
                _overlayHandle?.Close();
                _overlayHandle = SplashScreenManager.ShowOverlayForm(DashboardsGridControl, _overlayWindowOptions);
                return;
            }

            _overlayHandle?.Close();
            _overlayHandle = null;
        }

        public void CarregarPermissoesDoUsuario(IEnumerable<PermissaoViewModel> permissoesDoUsuario)
        {
            foreach (var botao in new Control[] { EditarSimpleButton })
            {
                var permissao = botao.Tag?.ToString();
                // The permission Nome must equal the upper-cased tag exactly. A tag of
                // "CRIAR_DASHBOARDS" needs a permission with that same Nome.
                botao.Visible = permissao != null && permissoesDoUsuario.Any(p => p.Nome == permissao.ToUpper());
            }
        }
    }
}
