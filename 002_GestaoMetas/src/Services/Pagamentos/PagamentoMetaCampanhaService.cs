/*
 * Client for the payment rules of a campaign goal. It talks to the payment API rather than the
 * goals API, so both its base URL and its timeout come from the Pagamento section of
 * configuration. Reads and writes share one address per goal and differ only as GET versus POST.
 * Failures go to NotificarErros and return null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.Pagamentos;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;

namespace GestaoMetas.Services.Pagamentos
{
    public class PagamentoMetaCampanhaService : BaseApiService, IPagamentoMetaCampanhaService
    {
        readonly IMetasConfiguration _configuration;
        public PagamentoMetaCampanhaService(IMetasApiHttpClient apiHttpClient,
            INotificacaoService notificacaoService, 
            IMetasConfiguration configuration) : base(apiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        protected override string GetApiBaseUrl()
        {
            return $"{_configuration.Api.Pagamento.BaseUrl}/api/v1/pagamento/metas/campanha";
        }

        protected override int GetApiTimeout()
        {
            return decimal.ToInt32(_configuration.Api.Pagamento.Timeout);
        }

        public async Task<IEnumerable<RegraPagamentoMetaCampanhaViewModel>> ObterRegrasPagamentoPorMeta(int metaCampanhaId)
        {
            // For goal 12 the address ends in /api/v1/pagamento/metas/campanha/12/regras, the same
            // one AtualizarRegra posts to.
            string url = $"{GetApiBaseUrl()}/{metaCampanhaId}/regras";
            var response = await _apiHttpClient.GetAsync<IEnumerable<RegraPagamentoMetaCampanhaViewModel>>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<RegraPagamentoMetaCampanhaViewModel> AtualizarRegra(int metaCampanhaId, RegraPagamentoMetaCampanhaInputModel regra)
        {
            string url = $"{GetApiBaseUrl()}/{metaCampanhaId}/regras";
            // One rule is posted per call, while reading returns the whole list for the goal.
            var response = await _apiHttpClient.PostAsync<RegraPagamentoMetaCampanhaViewModel>(url, regra, GetApiTimeout(), "");

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }
    }
}
