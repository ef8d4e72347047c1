/*
 * Sends JSON requests through one HttpClient. Every public verb overload funnels into EnviarAsync,
 * which applies a per-request timeout, a bearer token and an optional JSON body, then maps the
 * outcome into an ApiHttpResponse. Failures during the send are not thrown: non-2xx replies come
 * back with parsed ProblemDetails, while transport errors, timeouts and bad JSON come back with
 * IsSuccess false and a Detail message. Both cases are logged.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Services.Comuns;
using Newtonsoft.Json;

namespace GestaoMetas.Services.API
{
    public class MetasApiHttpClient : IMetasApiHttpClient
    {
        private const int TimeoutPadraoEmSegundos = 100;

        private readonly HttpClient _httpClient;
        private readonly ILogService _logService;

        public MetasApiHttpClient(IMetasConfiguration configuration, ILogService logService)
        {
            _logService = logService;
            // The client-wide timeout is disabled so that only the per-call
            // CancellationTokenSource decides when a request gives up. HttpClient's own 100-second
            // default would otherwise cap longer per-call timeouts.
            _httpClient = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        }

        /// <summary>
        /// GET, PUT and DELETE pass no explicit token, so only Session.BearerToken can authenticate
        /// them.
        /// </summary>
        public Task<ApiHttpResponse<T>> GetAsync<T>(string uri, int timeoutEmSegundos = 0) where T : class
            => EnviarAsync<T>(HttpMethod.Get, uri, null, timeoutEmSegundos, "");

        public Task<ApiHttpResponse<T>> GetAsync<T>(Uri uri, int timeoutEmSegundos = 0) where T : class
            => EnviarAsync<T>(HttpMethod.Get, uri.OriginalString, null, timeoutEmSegundos, "");

        /// <summary>
        /// Only POST accepts an explicit token, and it replaces the session token for that one
        /// request.
        /// </summary>
        public Task<ApiHttpResponse<T>> PostAsync<T>(Uri uri, object dados, int timeoutEmSegundos = 0, string token = "") where T : class
            => EnviarAsync<T>(HttpMethod.Post, uri.OriginalString, dados, timeoutEmSegundos, token);

        public Task<ApiHttpResponse<T>> PostAsync<T>(string uri, object dados, int timeoutEmSegundos = 0, string token = "") where T : class
            => EnviarAsync<T>(HttpMethod.Post, uri, dados, timeoutEmSegundos, token);

        public Task<ApiHttpResponse<T>> PutAsync<T>(Uri uri, object dados, int timeoutEmSegundos = 0) where T : class
            => EnviarAsync<T>(HttpMethod.Put, uri.OriginalString, dados, timeoutEmSegundos, "");

        public Task<ApiHttpResponse<T>> PutAsync<T>(string uri, object dados, int timeoutEmSegundos = 0) where T : class
            => EnviarAsync<T>(HttpMethod.Put, uri, dados, timeoutEmSegundos, "");

        public Task<ApiHttpResponse<T>> DeleteAsync<T>(Uri uri, object dados = null, int timeoutEmSegundos = 0) where T : class
            => EnviarAsync<T>(HttpMethod.Delete, uri.OriginalString, dados, timeoutEmSegundos, "");

        public Task<ApiHttpResponse<T>> DeleteAsync<T>(string uri, object dados = null, int timeoutEmSegundos = 0) where T : class
            => EnviarAsync<T>(HttpMethod.Delete, uri, dados, timeoutEmSegundos, "");

        private async Task<ApiHttpResponse<T>> EnviarAsync<T>(HttpMethod metodo, string uri, object dados, int timeoutEmSegundos, string token) where T : class
        {
            var resposta = new ApiHttpResponse<T>();

            try
            {
                // For example, 30 gives 30 s, while 0 or -5 gives TimeoutPadraoEmSegundos.
                var timeout = TimeSpan.FromSeconds(timeoutEmSegundos > 0 ? timeoutEmSegundos : TimeoutPadraoEmSegundos);

                // The token goes to SendAsync, which by default buffers the whole body, so the
                // timeout covers the download too. A fired timeout lands in the catch below.
                using (var cancellationTokenSource = new CancellationTokenSource(timeout))
                using (var requisicao = new HttpRequestMessage(metodo, uri))
                {
                    // An explicit token wins; an empty one falls back to the session token. When
                    // both are empty, no Authorization header is sent.
                    var bearerToken = string.IsNullOrEmpty(token) ? Session.BearerToken : token;

                    if (!string.IsNullOrEmpty(bearerToken))
                        requisicao.Headers.Authorization = new AuthenticationHeaderValue("Bearer", bearerToken);

                    requisicao.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    // The body is serialized with Newtonsoft defaults, so null properties are sent
                    // as JSON nulls. NullValueHandling.Ignore applies only when reading.
                    if (dados != null)
                        requisicao.Content = new StringContent(JsonConvert.SerializeObject(dados), Encoding.UTF8, "application/json");

                    using (var respostaHttp = await _httpClient.SendAsync(requisicao, cancellationTokenSource.Token))
                    {
                        var conteudo = await respostaHttp.Content.ReadAsStringAsync();

                        resposta.StatusCode = respostaHttp.StatusCode;
                        resposta.IsSuccess = respostaHttp.IsSuccessStatusCode;

                        if (!resposta.IsSuccess)
                        {
                            resposta.ProblemDetails = LerProblemDetails(conteudo, respostaHttp);
                            GravarLog($"{metodo} {uri}: {(int)respostaHttp.StatusCode} {respostaHttp.ReasonPhrase} {conteudo}");
                            return resposta;
                        }

                        // When T is string, the raw body is returned as is; otherwise an empty
                        // body gives null. Malformed JSON throws into the catch, which turns a 2xx
                        // into IsSuccess false while StatusCode stays as set.
                        resposta.Data = typeof(T) == typeof(string) ? conteudo as T : JsonParaObjeto<T>(conteudo);
                    }
                }
            }
            catch (Exception ex)
            {
                GravarLog($"{metodo} {uri}: {ex.Message} \n{ex.StackTrace}");

                resposta.IsSuccess = false;
                resposta.Data = null;
                resposta.ProblemDetails = new ProblemDetailsViewModel
                {
                    Detail = $"Não foi possível comunicar com o servidor ({uri}): {ex.GetBaseException().Message}"
                };
            }

            return resposta;
        }

        /// <summary>
        /// Builds the error for a non-2xx reply. The body is parsed as ProblemDetails when it is
        /// valid JSON, and parse errors are swallowed. If neither Errors nor Detail came back,
        /// Detail becomes the status line, for example "404 Not Found".
        /// </summary>
        private static ProblemDetailsViewModel LerProblemDetails(string conteudo, HttpResponseMessage respostaHttp)
        {
            ProblemDetailsViewModel problemDetails = null;

            try
            {
                problemDetails = JsonParaObjeto<ProblemDetailsViewModel>(conteudo);
            }
            catch (JsonException)
            {
            }

            if (problemDetails == null)
                problemDetails = new ProblemDetailsViewModel();

            if (problemDetails.Errors == null && string.IsNullOrEmpty(problemDetails.Detail))
                problemDetails.Detail = $"{(int)respostaHttp.StatusCode} {respostaHttp.ReasonPhrase}";

            return problemDetails;
        }

        private static TObject JsonParaObjeto<TObject>(string json)
        {
            if (string.IsNullOrEmpty(json))
                return default;

            return JsonConvert.DeserializeObject<TObject>(json, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });
        }

        private void GravarLog(string mensagem)
        {
            _logService.GravarLog(string.Format("{0:dd-MM-yyyy hh:mm:ss}: {1}", DateTime.Now, mensagem));
        }
    }
}
