/*
 * Drives a chart of one filial's evolution over a date range. Construction subscribes to the
 * filial selection and starts filling the combo box from IFilialService. Each selection fetches
 * evolution data for the chosen filial's Id and the view's start and end dates. A busy indicator
 * is shown around that fetch before the chart is drawn.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Services.Acompanhamento;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Parametrizacao.Filial;
using GestaoMetas.Views;
using GestaoMetas.Views.Acompanhamento.Dashboards;
using System;

namespace GestaoMetas.Presenters.Acompanhamento.Dashboards
{
    public class EvolucaoFilialPresenter : IPresenter
    {
        private readonly IEvolucaoPesoFilialView _evolucaoFilialView;
        private readonly IFilialService _filialService;
        private readonly IDashboardService _dashboardService;

        public string Titulo { get; set; }
        public IViewBase View => _evolucaoFilialView;

        public EvolucaoFilialPresenter(IFilialService filialService,
            IEvolucaoPesoFilialView evolucaoFilialView,
            IDashboardService dashboardService)
        {
            _filialService = filialService;
            _evolucaoFilialView = evolucaoFilialView;
            _evolucaoFilialView.SelecionouFilialEvent += _evolucaoFilialView_SelecionouFilialEvent;
            // CarregarFiliaisDaApi is async void, so the constructor continues at its first await,
            // and the combo box fills later.
            CarregarFiliaisDaApi();
            _dashboardService = dashboardService;
        }

        private async void _evolucaoFilialView_SelecionouFilialEvent(object sender, EventArgs e)
        {
            // A cleared selection does nothing.
            if (_evolucaoFilialView.FilialSelecionada == null)
                return;

            _evolucaoFilialView.ShowAwait();

            var evolucao = await _dashboardService.ObterEvolucaoFiliais(_evolucaoFilialView.FilialSelecionada.Id,
                _evolucaoFilialView.DataInicio,
                _evolucaoFilialView.DataTermino);

            _evolucaoFilialView.ExibirGrafico(evolucao);

            _evolucaoFilialView.CloseAwait();
        }

        private async void CarregarFiliaisDaApi()
        {
            // A null result leaves the combo box unfilled, with no message to the user.
            SearchResultsViewModel<FilialViewModel> filiais = await _filialService.PesquisarFiliais(1, 100, "");

            if (filiais == null)
                return;

            _evolucaoFilialView.PopularComboBox(filiais);
        }
    }
}
