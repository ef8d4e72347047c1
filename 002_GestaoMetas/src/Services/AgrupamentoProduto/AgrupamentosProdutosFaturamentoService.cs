/*
 * Client for the goals API's product-grouping endpoints under the billing path. Each public method
 * builds a URL from the configured base address, sends it through the inherited HTTP client with
 * the configured timeout, and returns the deserialized body. Every method follows one failure
 * rule: the response's problem details go to the inherited NotificarErros and the caller receives
 * null, so callers must check for null instead of catching exceptions. The two overrides supply
 * the base URL and timeout that all requests share.
 */
using System;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;

namespace GestaoMetas.Services.AgrupamentoProduto
{
    public class AgrupamentosProdutosFaturamentoService : BaseApiService, IAgrupamentosProdutosFaturamentoService
    {
        readonly IMetasConfiguration _configuration;

        public AgrupamentosProdutosFaturamentoService(IMetasApiHttpClient apiHttpClient,
            INotificacaoService notificacaoService, 
            IMetasConfiguration configuration) : base(apiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        /// <summary>
        /// Every URL in this class starts from this prefix, so changing it moves all five calls at
        /// once.
        /// </summary>
        protected override string GetApiBaseUrl()
        {
            return $"{_configuration.Api.GestaoMetas.BaseUrl}/api/v1/metas";
        }

        protected override int GetApiTimeout()
        {
            // decimal.ToInt32 drops any fraction toward zero, so a configured 30.9 becomes 30; a
            // value outside the int range throws instead of clamping.
            return decimal.ToInt32(_configuration.Api.GestaoMetas.Timeout);
        }

        public async Task<SearchResultsViewModel<AgrupamentoProdutoViewModel>> Pesquisar(int pagina = 1, int tamanho = 100, string pesquisa = "")
        {
            // Only the search text goes through CodificarValor; page and size are ints and need no
            // escaping. With the defaults the query reads pagina=1&tamanho=100&pesquisa= followed
            // by whatever CodificarValor yields for the empty text.
            var url = $"{GetApiBaseUrl()}/faturamento/agrupamentos?pagina={pagina}&tamanho={tamanho}&pesquisa={CodificarValor(pesquisa)}";
            var response = await _apiHttpClient.GetAsync<SearchResultsViewModel<AgrupamentoProdutoViewModel>>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<SearchResultsViewModel<AgrupamentoProdutoViewModel>> ObterListaDeAgrupamentos()
        {
            // Same endpoint as Pesquisar but with no query string at all, so no page, size or
            // search text is sent.
            var url = $"{GetApiBaseUrl()}/faturamento/agrupamentos";
            var response = await _apiHttpClient.GetAsync<SearchResultsViewModel<AgrupamentoProdutoViewModel>>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<AgrupamentoProdutoViewModel> ObterPorId(int id)
        {
            string url = $"{GetApiBaseUrl()}/faturamento/agrupamentos/{id}";
            var response = await _apiHttpClient.GetAsync<AgrupamentoProdutoViewModel>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<AgrupamentoProdutoViewModel> Registrar(AtribuidoAgrupamentoInputModel inputModel)
        {
            string url = $"{GetApiBaseUrl()}/faturamento/agrupamentos/adicionar";
            var response = await _apiHttpClient.PostAsync<AgrupamentoProdutoViewModel>(url, inputModel, GetApiTimeout(), "");

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<AgrupamentoProdutoViewModel> Atualizar(AgrupamentoProdutoInputModel inputModel)
        {
            // The URL carries no id; only the input model travels with the PUT.
            string url = $"{GetApiBaseUrl()}/faturamento/agrupamentos/atualizar";
            var response = await _apiHttpClient.PutAsync<AgrupamentoProdutoViewModel>(url, inputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }
    }
}
