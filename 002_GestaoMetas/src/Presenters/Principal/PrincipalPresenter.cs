/*
 * Drives the main window: it subscribes to authentication and view events, registers the view's
 * ribbon and SVG image collection with the ribbon menu service, builds the pages and binds the
 * notification list to the view. Activation is requested only when the configured contract key is
 * null or empty. After a user authenticates, a missing integration key is fetched and written back
 * to configuration. Double-clicking a notification marks it read and removes its row, and exit
 * logs out only after a Yes confirmation.
 */
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Presenters.Configuracao;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Views;
using GestaoMetas.Views.Principal;
using System;

namespace GestaoMetas.Presenters.Principal
{
    public class PrincipalPresenter: IPresenter
    {
        private readonly IPrincipalView _view;
        private readonly IAutenticacaoService _autenticacaoService;
        private readonly IRibbonMenuService _ribbonMenuService;
        private readonly INotificacaoService _notificacaoService;
        private readonly IMetasConfiguration _configuration;
        private readonly ConfiguracaoInicialPresenter _configuracaoInicialPresenter;
        public string Titulo { get; set; }
        public IViewBase View => _view;

        public PrincipalPresenter(IPrincipalView view, 
            IAutenticacaoService autenticacaoService, 
            IRibbonMenuService ribbonMenuService,
            INotificacaoService notificacaoService,
            IMetasConfiguration configuration,
            ConfiguracaoInicialPresenter configuracaoInicialPresenter)
        {
            _view = view;
            // The title is read once from the view text, so later changes to the window caption do
            // not update it.
            Titulo = _view.Text;
            _configuration = configuration;
            _autenticacaoService = autenticacaoService;
            _notificacaoService = notificacaoService;
            _ribbonMenuService = ribbonMenuService;
            _configuracaoInicialPresenter = configuracaoInicialPresenter;
            // Handlers are attached before the activation request below, so authentication events
            // raised from then on are handled.
            MapearEventos();
            _ribbonMenuService.RegistrarRibbon(_view.RibbonControl);
            _ribbonMenuService.RegistrarImagemCollection(_view.SvgImageCollection);
            _ribbonMenuService.ConstruirPaginas();
            if (string.IsNullOrEmpty(_configuration.App.Contract.Key))
            {
                _configuracaoInicialPresenter.SolicitarAtivacao();
            }
            _view.DefinirDataSourceNotificacoesUsuario(_notificacaoService.Notificacoes);
        }

        private void MapearEventos()
        {
            _autenticacaoService.UsuarioAutenticadoEvent += async (s, e) => {
                _view.AtualizarInformacoesUsuarioLogado(_autenticacaoService.UsuarioLogado);
                if (string.IsNullOrEmpty(_configuration.App.Integration.Key))
                {
                    // Reconfiguration runs only when no integration key is stored. A null result
                    // leaves the configuration untouched. A returned key is set under
                    // App:Integration:Key and persisted with SaveChanges.
                    var configuracao = await _autenticacaoService.ReconfigurarAplicacao();
                    if (configuracao == null)
                    {
                        return;
                    }
                    _configuration.UpdateConfigurationKey("App:Integration:Key", configuracao.ChaveIntegracao);
                    _configuration.SaveChanges();
                }
            };

            _view.SairClickEvent += View_SairClickEvent;
            _view.NotificacaoDoubleClickEvent += async (s, e) => await View_NotificacaoDoubleClickEvent(s, e);
        }

        private async System.Threading.Tasks.Task View_NotificacaoDoubleClickEvent(object sender, EventArgs e)
        {
            // These direct casts throw InvalidCastException for anything other than a TileView
            // item click.
            var eventArgs = (DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs)e;
            var view = (DevExpress.XtraGrid.Views.Tile.TileView)sender;
            var notificacao = view.GetRow(eventArgs.Item.RowHandle) as Models.Usuarios.NotificacaoViewModel;
            // The row leaves the grid only when the service reports success; on false the
            // notification stays visible.
            if (await _autenticacaoService.MarcarNotificacaoComoLida(notificacao.IdentificadorUnico))
            {
                view.DeleteRow(eventArgs.Item.RowHandle);
            }
        }

        private void View_SairClickEvent(object sender, EventArgs e)
        {
            if (_notificacaoService.ShowQuestion("Deseja realmente sair do sistema?", "Gestão de Metas", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                _autenticacaoService.Logout();                
            }
            
        }
    }
}
