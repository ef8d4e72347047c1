/*
 * Client for the payment side of the goals API: reading payment rules, rewards and closing
 * periods, and sending rule, bonus, commission and closing requests. Read methods return the
 * deserialized body or null. Write methods return true on success and false on failure, discarding
 * any response body. In every failure case the problem details go to the inherited NotificarErros
 * first, so callers branch only on the return value. Paths split between faturamento/pagamentos
 * and plain pagamentos under the same base.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.Pagamentos;
using GestaoMetas.Models.Pagamentos.Bonus;
using GestaoMetas.Models.Pagamentos.Input;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;

namespace GestaoMetas.Services.Pagamentos
{
    public class PagamentoService : BaseApiService, IPagamentoService
    {
        readonly IMetasConfiguration _configuration;

        public PagamentoService(IMetasApiHttpClient apiHttpClient,
            INotificacaoService notificacaoService, 
            IMetasConfiguration configuration) : base(apiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        protected override string GetApiBaseUrl()
        {
            return $"{_configuration.Api.GestaoMetas.BaseUrl}/api/v1/metas";
        }

        protected override int GetApiTimeout()
        {
            // Truncates any fractional configured timeout toward zero before it reaches the HTTP
            // client.
            return decimal.ToInt32(_configuration.Api.GestaoMetas.Timeout);
        }

        public async Task<IEnumerable<RegraPagamentoViewModel>> ObterRegrasPagamento(ObterRegrasPagamentoQuery query)
        {
            string parametros = ConverterObjetoParaQueryString(query);
            // ConverterObjetoParaQueryString supplies everything after the question mark, so the
            // query object's properties decide which filters are sent.
            string url = $"{GetApiBaseUrl()}/faturamento/pagamentos/regras?{parametros}"; 
            var response = await _apiHttpClient.GetAsync<IEnumerable<RegraPagamentoViewModel>>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<IEnumerable<PremiacaoViewModel>> ObterPremiacoes(ObterComissoesQuery filtro)
        {
            // filtro must not be null, since each field is read directly. TipoMeta:d writes the
            // enum's underlying number, the dates use a fixed year-month-day pattern with hyphens,
            // and the bool prints as True or False; an enum member with value 2 therefore appears
            // as TipoDeMeta=2.
            string url = $"{GetApiBaseUrl()}/pagamentos/premiacoes?" +
                         $"metaId={filtro.MetaId}" +
                         $"&TipoDeMeta={filtro.TipoMeta:d}" +
                         $"&funcionarioId={filtro.FuncionarioId}" +
                         $"&filialId={filtro.FilialId}" +
                         $"&PeriodoInicial={filtro.PeriodoInicial:yyyy-MM-dd}" +
                         $"&PeriodoFinal={filtro.PeriodoFinal:yyyy-MM-dd}" +
                         $"&resultadoSintetico={filtro.ResultadoSintetico}";
            var response = await _apiHttpClient.GetAsync<IEnumerable<PremiacaoViewModel>>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<IEnumerable<MetaPeriodoPagamentoViewModel>> ObterPeriodosParaFechamento(DateTime inicio, DateTime termino, TipoMetaFechamento tipoMetaFechamento, bool somenteJaFechados)
        {
            // Same formatting rules as ObterPremiacoes: tipo is the enum's number and fechados is
            // True or False, so asking only for closed periods sends fechados=True.
            string url = $"{GetApiBaseUrl()}/pagamentos/fechamento/periodos?inicio={inicio:yyyy-MM-dd}&termino={termino:yyyy-MM-dd}&tipo={tipoMetaFechamento:d}&fechados={somenteJaFechados}";
            var response = await _apiHttpClient.GetAsync<IEnumerable<MetaPeriodoPagamentoViewModel>>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<bool> RegistrarRegras(ConfigurarRegrasPagamentoMetaFaturamentoInputModel inputModel)
        {
            string url = $"{GetApiBaseUrl()}/faturamento/pagamentos/regras/"; 
            // The response is typed as string, but its content is never read; IsSuccess alone
            // decides the result.
            var response = await _apiHttpClient.PostAsync<string>(url, inputModel, GetApiTimeout(), "");

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return false;
            }

            return true;
        }

        public async Task<bool> ConfigurarValorBonus(ConfigurarBonusMetaFaturamentoInputModel inputModel)
        {
            string url = $"{GetApiBaseUrl()}/faturamento/pagamentos/bonus"; 
            var response = await _apiHttpClient.PostAsync<string>(url, inputModel, GetApiTimeout(), "");

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return false;
            }

            return true;
        }

        public async Task<bool> EstonarComissoes(EstornarComissoesFechamentoPeriodoInputModel inputModel)
        {
            string url = $"{GetApiBaseUrl()}/pagamentos/comissoes/estornar"; 
            var response = await _apiHttpClient.PostAsync<string>(url, inputModel, GetApiTimeout(), "");

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return false;
            }

            return true;
        }

        public async Task<bool> ProcessarComissoes(ProcessarComissoesFechamentoPeriodoInputModel inputModel)
        {
            // 1000 * 60 * 20 = 1,200,000, which is twenty minutes counted in milliseconds. This
            // call passes it in place of the configured timeout from GetApiTimeout.
            int tempoLimiteReportagem = 1000 * 60 * 20;
            string url = $"{GetApiBaseUrl()}/pagamentos/comissoes/processar";
            var response = await _apiHttpClient.PostAsync<string>(url, inputModel, tempoLimiteReportagem, "");

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return false;
            }

            return true;
        }

        public async Task<bool> SolicitarFechamentoPeriodos(List<PeriodoFechamentoMetaInputModel> inputModel)
        {
            string url = $"{GetApiBaseUrl()}/pagamentos/fechamento/solicitar";
            // The whole list of periods goes in one PUT, so they are all requested in a single
            // call and, as far as this method reports, succeed or fail together.
            var response = await _apiHttpClient.PutAsync<string>(url, inputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return false;
            }

            return true;
        }
    }
}
