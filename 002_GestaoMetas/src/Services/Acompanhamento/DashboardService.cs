/*
 * Reads and writes dashboards through the API configured under GestaoMetas. Each method builds a
 * URL under {BaseUrl}/api/v1/metas/dashboards, calls the shared HTTP client with the configured
 * timeout and returns the deserialized data. On failure the problem details go to NotificarErros
 * and the method returns null, so callers must take null as an error already reported to the user
 * rather than as an empty result.
 */
using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Acompanhamento
{
    public class DashboardService : BaseApiService, IDashboardService
    {
        private readonly IMetasConfiguration _configuration;

        public DashboardService(IMetasApiHttpClient apiHttpClient, INotificacaoService notificacaoService,
            IMetasConfiguration configuration) : base(apiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        protected override string GetApiBaseUrl()
        {
            // Every endpoint hangs off this path; for example, ObterDashboardPorId(5) requests
            // {BaseUrl}/api/v1/metas/dashboards/5.
            return _configuration.Api.GestaoMetas.BaseUrl + "/api/v1/metas";
        }

        protected override int GetApiTimeout()
        {
            // The configured decimal seconds are truncated to an int; a value outside the int
            // range throws OverflowException.
            return decimal.ToInt32(_configuration.Api.GestaoMetas.Timeout);
        }

        /// <summary>
        /// The defaults ask for page 1 with 100 items and no search text. All three values go to
        /// the base class helper that builds the query string.
        /// </summary>
        public async Task<SearchResultsViewModel<DashboardViewModel>> PesquisarDashboards(int pagina = 1, int tamanho = 100, string pesquisa = "")
        {
            var queryString = ConverterObjetoParaQueryString(new { Pagina = pagina, Tamanho = tamanho, Pesquisa = pesquisa });
            var apiUrl = $"{GetApiBaseUrl()}/dashboards?{queryString}";

            var response = await _apiHttpClient
                .GetAsync<SearchResultsViewModel<DashboardViewModel>>(apiUrl, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<DashboardViewModel> ObterDashboardPorId(int id)
        {
            var apiUrl = $"{GetApiBaseUrl()}/dashboards/{id}";

            var response = await _apiHttpClient
                .GetAsync<DashboardViewModel>(apiUrl, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        /// <summary>
        /// POST creates the dashboard, and the result is the view model the server sends back.
        /// </summary>
        public async Task<DashboardViewModel> RegistrarDashboard(DashboardInputModel dashboardInputModel)
        {
            var apiUrl = $"{GetApiBaseUrl()}/dashboards";

            var response = await _apiHttpClient
                .PostAsync<DashboardViewModel>(apiUrl, dashboardInputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        /// <summary>
        /// PUT sends the whole input model for the dashboard with this id, not only the changed
        /// fields.
        /// </summary>
        public async Task<DashboardViewModel> AtualizarDashboard(int id, DashboardInputModel dashboardInputModel)
        {
            var apiUrl = $"{GetApiBaseUrl()}/dashboards/{id}";

            var response = await _apiHttpClient
                .PutAsync<DashboardViewModel>(apiUrl, dashboardInputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<IEnumerable<DadosDashboardViewModel>> ObterDadosPorMetaFaturamentoId(int id)
        {
            var apiUrl = $"{GetApiBaseUrl()}/dashboards/dados/{id}";

            var response = await _apiHttpClient
                .GetAsync<IEnumerable<DadosDashboardViewModel>>(apiUrl, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            // A successful reply with an empty body also deserializes to null, which looks the
            // same as a notified error to the caller.
            return response.Data;
        }

        public async Task<IEnumerable<FuncionarioMetaFaturamento>> ObterVendedores(int metaFaturamentoId, int periodoMensalId, int filialId)
        {
            // The filters travel in the query string, while metaFaturamentoId is a route segment.
            var queryString = ConverterObjetoParaQueryString(new { PeriodoMensalId = periodoMensalId, FilialId = filialId });
            var apiUrl = $"{GetApiBaseUrl()}/dashboards/vendedores/{metaFaturamentoId}?{queryString}";

            var response = await _apiHttpClient
                .GetAsync<IEnumerable<FuncionarioMetaFaturamento>>(apiUrl, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<IEnumerable<DadosPainelViewModel>> ObterMetasDiasPerido(int metaFaturamentoId, int periodoMensalId)
        {
            var queryString = ConverterObjetoParaQueryString(new { PeriodoMensalId = periodoMensalId });
            var apiUrl = $"{GetApiBaseUrl()}/dashboards/metas-dias-periodo/{metaFaturamentoId}?{queryString}";

            var response = await _apiHttpClient
                .GetAsync<IEnumerable<DadosPainelViewModel>>(apiUrl, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<IEnumerable<EvolucaoFilialViewModel>> ObterEvolucaoFiliais(int filialId, DateTime dataInicial, DateTime dataFinal)
        {
            // Both dates go through the query string helper, while filialId stays in the route.
            var queryString = ConverterObjetoParaQueryString(new { DataInicial = dataInicial, DataFinal = dataFinal });
            var apiUrl = $"{GetApiBaseUrl()}/dashboards/evolucao-filiais/{filialId}?{queryString}";

            var response = await _apiHttpClient
                .GetAsync<IEnumerable<EvolucaoFilialViewModel>>(apiUrl, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }
    }
}
