/*
 * Calls the goals API's billing-objective endpoints to search, read, register, update and remove
 * objectives. Every call combines the "/api/v1/metas" base from configuration with a
 * "/faturamento/objetivos" route and uses the configured timeout. Read and write methods return
 * null after passing problem details to NotificarErros when the response is unsuccessful. Removal
 * instead reports its outcome as true or false.
 */
using GestaoMetas.Models;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Parametrizacao.Objetivo;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Configuracao;
using System;
using System.Threading.Tasks;
using GestaoMetas.Model.API.Input;

namespace GestaoMetas.Services.Parametrizacao.Objetivo
{
    public class ObjetivosService : BaseApiService, IObjetivosService
    {
        private readonly IMetasConfiguration _configuration;
        public ObjetivosService(IMetasApiHttpClient apiHttpClient, INotificacaoService notificacaoService,
            IMetasConfiguration configuration) : base(apiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        protected override string GetApiBaseUrl()
        {
            // The base includes "/metas", so routes below start at "/faturamento".
            return _configuration.Api.GestaoMetas.BaseUrl + "/api/v1/metas";
        }

        protected override int GetApiTimeout()
        {
            // decimal.ToInt32 truncates, so 15.7 becomes 15.
            return decimal.ToInt32(_configuration.Api.GestaoMetas.Timeout);
        }

        /// <summary>
        /// Page size defaults to 30 here, unlike the 100 used by the other searches.
        /// </summary>
        public async Task<SearchResultsViewModel<ObjetivoViewModel>> PesquisarObjetivos(int pagina = 1, int tamanho = 30, string pesquisa = "")
        {
            // Only the search text is encoded, e.g. pagina 1, tamanho 30 gives
            // "?pagina=1&tamanho=30&pesquisa=".
            var apiUrl = $"{GetApiBaseUrl()}/faturamento/objetivos?pagina={pagina}&tamanho={tamanho}&pesquisa={CodificarValor(pesquisa)}";

            var response = await _apiHttpClient
                .GetAsync<SearchResultsViewModel<ObjetivoViewModel>>(apiUrl, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<ObjetivoViewModel> ObterPorId(int id)
        {
            var apiUrl = $"{GetApiBaseUrl()}/faturamento/objetivos/{id}";

            var response = await _apiHttpClient
                .GetAsync<ObjetivoViewModel>(apiUrl, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<ObjetivoViewModel> RegistrarUmObjetivo(ObjetivoInputModel objetivoInputModel)
        {
            // Registration uses an explicit "/registrar" action route rather than posting to the
            // collection.
            var apiUrl = GetApiBaseUrl() + "/faturamento/objetivos/registrar";

            var response = await _apiHttpClient
                .PostAsync<ObjetivoViewModel>(apiUrl, objetivoInputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<ObjetivoViewModel> AtualizarUmObjetivo(ObjetivoInputModel objetivoInputModel)
        {
            // No id goes in the URL, so the objective to update is carried only in the body model.
            var apiUrl = GetApiBaseUrl() + "/faturamento/objetivos/atualizar";

            var response = await _apiHttpClient
                .PutAsync<ObjetivoViewModel>(apiUrl, objetivoInputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<bool> RemoverObjetivo(int objetivoId)
        {
            // The id goes as a query parameter, and the request is sent with a null body.
            var apiUrl = GetApiBaseUrl() + $"/faturamento/objetivos/remover?id={objetivoId}";

            // The string payload is never read; only IsSuccess decides the result.
            var response = await _apiHttpClient
                .DeleteAsync<string>(apiUrl, null, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return false;
            }
            return true;
        }
    }
}
