/*
 * Client for goal campaigns on the goals API, laid out as one resource path: search by query
 * string, read, create, and update by id. Each method builds its URL from GetApiBaseUrl, calls the
 * inherited HTTP client with the configured timeout, and returns the body. On failure it instead
 * passes the response's problem details to NotificarErros and returns null. Create posts to the
 * bare base path, while read and update append the id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.Definicao.Campanha;
using GestaoMetas.Models.Queries;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;

namespace GestaoMetas.Services.MetasCampanha
{
    public class MetaCampanhaService : BaseApiService, IMetaCampanhaService
    {
        readonly IMetasConfiguration _configuration;

        public MetaCampanhaService(IMetasApiHttpClient apiHttpClient,
            INotificacaoService notificacaoService, 
            IMetasConfiguration configuration) : base(apiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        protected override string GetApiBaseUrl()
        {
            return $"{_configuration.Api.GestaoMetas.BaseUrl}/api/v1/metas/campanha";
        }

        protected override int GetApiTimeout()
        {
            // decimal.ToInt32 truncates any fraction, so 45.7 becomes 45.
            return decimal.ToInt32(_configuration.Api.GestaoMetas.Timeout);
        }

        public async Task<IEnumerable<MetaCampanhaViewModel>> Pesquisar(MetaCampanhaQuery query)
        {
            // ConverterObjetoParaQueryString turns the query object into the text after the
            // question mark; searches add no extra path segment.
            string url = $"{GetApiBaseUrl()}?{ConverterObjetoParaQueryString(query)}";
            var response = await _apiHttpClient.GetAsync<IEnumerable<MetaCampanhaViewModel>>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<MetaCampanhaViewModel> ObterPorId(int id)
        {
            // For id 7 this yields the configured base URL followed by /api/v1/metas/campanha/7,
            // and Atualizar targets the same address with PUT.
            string url = $"{GetApiBaseUrl()}/{id}";
            var response = await _apiHttpClient.GetAsync<MetaCampanhaViewModel>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<MetaCampanhaViewModel> Registrar(MetaCampanhaInputModel metaCampanhaInputModel)
        {
            string url = $"{GetApiBaseUrl()}";
            var response = await _apiHttpClient.PostAsync<MetaCampanhaViewModel>(url, metaCampanhaInputModel, GetApiTimeout(), "");

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<MetaCampanhaViewModel> Atualizar(int id, MetaCampanhaInputModel metaCampanhaInputModel)
        {
            string url = $"{GetApiBaseUrl()}/{id}";
            var response = await _apiHttpClient.PutAsync<MetaCampanhaViewModel>(url, metaCampanhaInputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }
    }
}
