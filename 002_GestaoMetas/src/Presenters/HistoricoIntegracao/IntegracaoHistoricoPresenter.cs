/*
 * Connects the integration-history view to its service. The constructor stores both and subscribes
 * to the view's filter click. Each click awaits the service's history and hands the result
 * straight to the view. Nothing is cached, so every click fetches again.
 */
using GestaoMetas.Presenters.HistoricoIntegracao;
using GestaoMetas.Services.IntegracaoHistorico;
using GestaoMetas.Views;
using GestaoMetas.Views.IntegracaoHistorico;
using System;

namespace GestaoMetas.Presenters.HistoricoIntegracao
{
    public class IntegracaoHistoricoPresenter : IPresenter
    {
        private readonly IIntegracaoHistoricoView _integracaoHistoricoView;
        private readonly IIntegracaoHistoricoService _integracaoHistoricoService;

        public string Titulo { get; set; }

        public IViewBase View => _integracaoHistoricoView;

        public IntegracaoHistoricoPresenter(IIntegracaoHistoricoView integracaoHistoricoView, IIntegracaoHistoricoService integracaoHistoricoService)
        {
            _integracaoHistoricoView = integracaoHistoricoView;
            _integracaoHistoricoService = integracaoHistoricoService;

            // Subscribing in the constructor makes the filter button live as soon as the presenter
            // exists, with no separate setup call.
            MapearEventos();
        }

        void MapearEventos()
        {
            _integracaoHistoricoView.FiltrarClickEvent += IntegracaoHistoricoView_FiltrarClickEvent;
        }

        /// <summary>
        /// The handler is async void to fit the event signature, and the view is loaded only after
        /// the await completes.
        /// </summary>
        async void IntegracaoHistoricoView_FiltrarClickEvent(object sender, EventArgs e)
        {
            var historico = await _integracaoHistoricoService.ObterHistorico();
            _integracaoHistoricoView.CarregarHistoricoIntegracao(historico);
        }
    }
}
