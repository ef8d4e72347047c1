/*
 * Queries the goals API for product data and the product classification lists: main groups,
 * subgroups, categories and laboratories. The base URL already ends in the products path, so each
 * method only appends its classification suffix, and ConsultarProdutos uses the bare path. Every
 * method turns the same ClassificacaoProdutoQuery into a query string with
 * ConverterObjetoParaQueryString, issues a GET with the configured timeout and returns the parsed
 * list. On failure, the method hands the problem details to NotificarErros and returns null rather
 * than an empty list.
 */
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.Pesquisas;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Parametrizacao.AgrupamentoProduto
{
    public class ProdutosService : BaseApiService, IProdutosService
    {
        private readonly IMetasConfiguration _configuration;

        public ProdutosService(
            IMetasApiHttpClient apiHttpClient,
            INotificacaoService notificacaoService,
            IMetasConfiguration configuration) : base(apiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        protected override string GetApiBaseUrl()
        {
            // The products segment is part of the base here, so a configured base B gives B +
            // "/api/v1/metas/produtos", and subgroups become that plus
            // "/classificacao/subgrupo?…".
            return _configuration.Api.GestaoMetas.BaseUrl + "/api/v1/metas/produtos";
        }

        protected override int GetApiTimeout()
        {
            // Truncates the decimal timeout toward zero; values beyond the int range throw
            // OverflowException.
            return decimal.ToInt32(_configuration.Api.GestaoMetas.Timeout);
        }

        public async Task<IEnumerable<GrupoProdutoViewModel>> ConsultarGruposPricipais(ClassificacaoProdutoQuery query)
        {
            // The "?" below is appended unconditionally, so a query that serialises to nothing
            // yields a URL ending in "?".
            var queryString = ConverterObjetoParaQueryString(query);

            var url =
                $"{GetApiBaseUrl()}/classificacao/grupo-principal?" + queryString;

            var response = await _apiHttpClient
                .GetAsync<IEnumerable<GrupoProdutoViewModel>>(url, GetApiTimeout());

            // A null result marks failure and differs from an empty list, which is a successful
            // reply with no rows.
            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

       
        /// <summary>
        /// Product rows come from the root of the products path, with the classification filters
        /// given only as query parameters.
        /// </summary>
        public async Task<IEnumerable<ProdutoViewModel>> ConsultarProdutos(ClassificacaoProdutoQuery query)
        {
            var queryString = ConverterObjetoParaQueryString(query);

            var url =
                $"{GetApiBaseUrl()}?" + queryString;

            var response = await _apiHttpClient
                .GetAsync<IEnumerable<ProdutoViewModel>>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<IEnumerable<SubgrupoProdutoViewModel>> ConsultarSubgrupos(ClassificacaoProdutoQuery query)
        {
            // Same query object as the other lookups; SubgrupoPesquisaService fills its Id and
            // Descricao before calling this.
            var queryString = ConverterObjetoParaQueryString(query);

            var url =
                $"{GetApiBaseUrl()}/classificacao/subgrupo?" + queryString;

            var response = await _apiHttpClient
                .GetAsync<IEnumerable<SubgrupoProdutoViewModel>>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<IEnumerable<CategoriaProdutoViewModel>> ConsultarCategoria(ClassificacaoProdutoQuery query)
        {
            // Categories use the same filter object, so any field set for another lookup is also
            // sent here.
            var queryString = ConverterObjetoParaQueryString(query);

            var url =
                $"{GetApiBaseUrl()}/classificacao/categoria?" + queryString;

            var response = await _apiHttpClient
                .GetAsync<IEnumerable<CategoriaProdutoViewModel>>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<IEnumerable<LaboratorioProdutoViewModel>> ConsultarLaboratorios(ClassificacaoProdutoQuery query)
        {
            // Laboratories follow the same pattern; only the suffix and the element type differ.
            var queryString = ConverterObjetoParaQueryString(query);

            var url =
                $"{GetApiBaseUrl()}/classificacao/laboratorio?" + queryString;

            var response = await _apiHttpClient
                .GetAsync<IEnumerable<LaboratorioProdutoViewModel>>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }
    }
}
