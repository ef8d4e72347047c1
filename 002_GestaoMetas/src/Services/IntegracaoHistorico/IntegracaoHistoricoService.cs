/*
 * Reads the integration history from the separate integration API through its own HttpClient
 * rather than the shared API client. The constructor fixes the base address from configuration.
 * Each GetAsync call first reapplies the API key headers, then sends the request under a
 * cancellation timeout and wraps the status, data or problem details in an ApiHttpResponse.
 * ObterHistorico is the only caller in this class, and it turns any failure into null without
 * notifying anyone.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.IntegracaoHistorico;
using GestaoMetas.Services.Comuns;
using Newtonsoft.Json;

namespace GestaoMetas.Services.IntegracaoHistorico
{
    public class IntegracaoHistoricoService : IIntegracaoHistoricoService
    {
        readonly IMetasConfiguration _configuration;
        readonly HttpClient _httpClient;

        public IntegracaoHistoricoService(INotificacaoService notificacaoService, IMetasConfiguration configuration)
        {
            _configuration = configuration;
            _httpClient = new HttpClient();
            _httpClient.BaseAddress = new Uri(_configuration.Api.Integracao.BaseUrl + "/api/v1");
        }

        public void ConfigurarChaveIntegracao()
        {
            var apiKey = _configuration.App.Integration.Key;
            if (string.IsNullOrEmpty(apiKey)) 
            {
                return;
            }

            // Headers are cleared and rebuilt on each request, so repeated calls do not stack
            // duplicate X-ApiKey values; with no key configured the method returns early and
            // leaves the headers as they were.
            _httpClient.DefaultRequestHeaders.Clear();
            _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            _httpClient.DefaultRequestHeaders.Add("X-ApiKey", apiKey);
        }

        public async Task<ApiHttpResponse<TResposta>> GetAsync<TResposta>(Uri uri, int timeoutEmSegundos = 0) where TResposta : class
        {
            // Zero means no timeout, and any other value counts in seconds, so 30 cancels the
            // request after 30 seconds. Nothing here catches the resulting exception, so it
            // reaches the caller.
            using (var cancellationTokenSource = new CancellationTokenSource(timeoutEmSegundos == 0 ? System.Threading.Timeout.InfiniteTimeSpan : TimeSpan.FromSeconds(timeoutEmSegundos)))
            {
                ConfigurarChaveIntegracao();

                var resposta = await _httpClient.GetAsync(uri, cancellationTokenSource.Token);
                string jsonResposta = await resposta.Content.ReadAsStringAsync();

                var apiResposta = new ApiHttpResponse<TResposta>();
                apiResposta.StatusCode = resposta.StatusCode;

                if (!resposta.IsSuccessStatusCode)
                {
                    apiResposta.IsSuccess = false;
                    // The error body is parsed as problem details; an empty body leaves
                    // ProblemDetails null.
                    apiResposta.ProblemDetails = JsonParaObjeto<ProblemDetailsViewModel>(jsonResposta);
                    return apiResposta;
                }

                apiResposta.Data = JsonParaObjeto<TResposta>(jsonResposta);

                return apiResposta;
            }
        }

        public TObject JsonParaObjeto<TObject>(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return default;
            }

            // NullValueHandling.Ignore makes JSON nulls leave the target property at its default
            // instead of setting it.
            return JsonConvert.DeserializeObject<TObject>(json, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });
        }

        public async Task<List<IntegracaoHistoricoViewModel>> ObterHistorico()
        {
            var uri = new Uri($"{_httpClient.BaseAddress}/integracao/historico");
            var timeout = Convert.ToInt32(_configuration.Api.Integracao.Timeout);

            var resposta = await GetAsync<List<IntegracaoHistoricoViewModel>>(uri, timeout);
            if (!resposta.IsSuccess) {
                return default;
            }

            return resposta.Data;
        }
    }
}
