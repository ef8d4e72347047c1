/*
 * Handles installation activation. SolicitarAtivacao shows the dialog modally. A click on Ativar
 * sends the contract key and CNPJ to IAtivacaoService; on success, the key is written into
 * configuration, saved, and the dialog closes. Whenever the dialog closes while the configured
 * contract key is still empty, an error is shown and the process exits, so the dialog cannot be
 * dismissed without activating.
 */
using GestaoMetas.Services.Comuns;
using GestaoMetas.Views;
using GestaoMetas.Views.Configuracao;
using GestaoMetas.Services.API;
using System;
using GestaoMetas.Models.Configuracao;
using GestaoMetas;

namespace GestaoMetas.Presenters.Configuracao
{
    public class ConfiguracaoInicialPresenter : IPresenter
    {
        private readonly INotificacaoService _notificacaoService;
        private readonly IConfiguracaoInicialView _view;
        private readonly IMetasConfiguration _configuration;
        private readonly IAtivacaoService _ativacaoService;
        public IViewBase View => _view;
        public string Titulo
        {
            get => _view.Text;
            set => _view.Text = value;
        }

        public ConfiguracaoInicialPresenter(
            INotificacaoService notificacaoService,
            IConfiguracaoInicialView view,
            IMetasConfiguration configuration,
            IAtivacaoService ativacaoService)
        {
            _view = view;
            _notificacaoService = notificacaoService;
            _configuration = configuration;
            _ativacaoService = ativacaoService;

            MapearEventosDaView();
        }

        private void MapearEventosDaView()
        {
            _view.AtivarClickEvent += View_AtivarClickEvent;
            _view.FechandoFormularioEvent += View_FechandoFormularioEvent;
        }

        private void View_FechandoFormularioEvent(object sender, EventArgs e)
        {
            // This runs on every close, including the Close called after a successful activation.
            if (string.IsNullOrEmpty(_configuration.App.Contract.Key))
            {
                _notificacaoService.ShowError("Não foi possível ativar sua aplicação, entre em contato com o nosso suporte", "Gestão de Metas");
                // Environment.Exit ends the whole process at once, with exit code 0.
                System.Environment.Exit(0);
            }
        }

        private async void View_AtivarClickEvent(object sender, EventArgs e)
        {
            // A false result leaves the dialog open for another attempt.
            if (!await _ativacaoService.TentarAtivarInstalacao(_view.ChaveContrato, _view.CnpjContratante))
                return;

            //Ativado com sucesso
            _configuration.UpdateConfigurationKey("App:Contract:Key", _view.ChaveContrato);
            // The key is written and saved before Close, because closing runs the empty-key check
            // in View_FechandoFormularioEvent.
            _configuration.SaveChanges();

            _view.Close();
        }

        public void SolicitarAtivacao()
        {
            // ShowDialog blocks the caller until the form closes or the process exits.
            _view.ShowDialog();
        }
    }
}
