/*
 * Wraps the goals API's campaign product-grouping endpoints: a paged text search, fetch by id,
 * create and update. Each public method builds its URL from the configured base address and sends
 * it through the HTTP client inherited from BaseApiService. On an unsuccessful response, the
 * method passes the problem details to NotificarErros and returns null, so callers check for null.
 * The base URL and timeout are read from the injected configuration on every call.
 */
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;
using System.Threading.Tasks;

namespace GestaoMetas.Services.AgrupamentoProduto
{
    public class AgrupamentosProdutosCampanhaService : BaseApiService, IAgrupamentosProdutosCampanhaService
    {
        private readonly IMetasConfiguration _configuration;

        public AgrupamentosProdutosCampanhaService(
            IMetasApiHttpClient apiHttpClient,
            INotificacaoService notificacaoService,
            IMetasConfiguration configuration) : base(apiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        protected override string GetApiBaseUrl()
        {
            return _configuration.Api.GestaoMetas.BaseUrl;
        }

        protected override int GetApiTimeout()
        {
            // decimal.ToInt32 truncates toward zero, so a configured 30.9 becomes 30; a value
            // outside the int range throws OverflowException.
            return decimal.ToInt32(_configuration.Api.GestaoMetas.Timeout);
        }

        public async Task<SearchResultsViewModel<AgrupamentoProdutoViewModel>> Pesquisar(
            int pagina = 1, int tamanho = 100, string pesquisa = "")
        {
            // Only the free-text term goes through CodificarValor; the numeric paging values are
            // interpolated as is, e.g. pagina 2, tamanho 50 gives
            // "?pagina=2&tamanho=50&pesquisa=".
            var apiUrl = $"{GetApiBaseUrl()}/api/v1/metas/campanha/agrupamentos?pagina={pagina}&tamanho={tamanho}&pesquisa={CodificarValor(pesquisa)}";

            var response = await _apiHttpClient
                .GetAsync<SearchResultsViewModel<AgrupamentoProdutoViewModel>>(apiUrl, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<AgrupamentoProdutoViewModel> ObterPorId(int id)
        {
            var apiUrl = $"{GetApiBaseUrl()}/api/v1/metas/campanha/agrupamentos/{id}";

            // No timeout argument is passed here, unlike the other calls in this class.
            var response = await _apiHttpClient
                .GetAsync<AgrupamentoProdutoViewModel>(apiUrl);

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<AgrupamentoProdutoViewModel> Registrar(RegistradoAgrupamentoInputModel inputModel)
        {
            // A new grouping is posted to the collection URL itself, and the created grouping is
            // read back from the response body.
            var apiUrl = GetApiBaseUrl() + "/api/v1/metas/campanha/agrupamentos";

            var response = await _apiHttpClient
                .PostAsync<AgrupamentoProdutoViewModel>(apiUrl, inputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<AgrupamentoProdutoViewModel> Atualizar(int id, AgrupamentoProdutoInputModel inputModel)
        {
            // The id travels in the path while the changes travel in the body, so the id parameter
            // chooses which grouping is updated.
            var apiUrl = $"{GetApiBaseUrl()}/api/v1/metas/campanha/agrupamentos/{id}";

            var response = await _apiHttpClient
                .PutAsync<AgrupamentoProdutoViewModel>(apiUrl, inputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }
    }
}
