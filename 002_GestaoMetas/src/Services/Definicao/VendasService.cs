/*
 * Reads sales figures from the goals API, configured under Api.GestaoMetas. It returns sales per
 * grouping over a date range, the same limited to a goal's periods, or per-employee sales from the
 * projection endpoint. Each method builds its query string by hand, formats dates as yyyy-MM-dd
 * and sends a GET with the configured timeout. Booleans use C#'s default text, so false is sent as
 * "False". Failures go to NotificarErros and return null, so callers must treat null as an error
 * already shown.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Definicao
{
    public class VendasService : BaseApiService, IVendasService
    {
        private readonly IMetasConfiguration _configuration;

        public VendasService(IMetasApiHttpClient apiHttpClient,
                             INotificacaoService notificacaoService,
                             IMetasConfiguration configuration)
                            : base(apiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        protected override string GetApiBaseUrl()
        {
            // Every path below hangs off "/api/v1/metas".
            return _configuration.Api.GestaoMetas.BaseUrl + "/api/v1/metas";
        }

        protected override int GetApiTimeout()
        {
            // Truncated toward zero, like the other services' timeouts.
            return decimal.ToInt32(_configuration.Api.GestaoMetas.Timeout);
        }

        public async Task<IEnumerable<VendasAgrupamentoViewModel>> ObterVendasAgrupamentoPorPeriodo(int filialId,
                                                                                                    int agrupamentoProdutoId,
                                                                                                    DateTime dataInicio,
                                                                                                    DateTime dataTermino,
                                                                                                    bool considerarFuncionariosDaMeta = false)
        {
            // The date format drops the time of day. The flag is sent in every case, for example
            // "considerarFuncionariosDaMeta=False".
            string uri = $"{GetApiBaseUrl()}/faturamento/vendas-funcionario?filialId={filialId}&agrupamentoProdutoId={agrupamentoProdutoId}&dataInicio={dataInicio:yyyy-MM-dd}&dataTermino={dataTermino:yyyy-MM-dd}&considerarFuncionariosDaMeta={considerarFuncionariosDaMeta}";
            var response = await _apiHttpClient.GetAsync<IEnumerable<VendasAgrupamentoViewModel>>(uri, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<IEnumerable<VendasAgrupamentoViewModel>> ObterVendasAgrupamentoPorPeriodoMeta(int metaFaturamentoId,
                                                                                                        int filialId,
                                                                                                        int agrupamentoProdutoId,
                                                                                                        DateTime dataInicio,
                                                                                                        DateTime dataTermino,
                                                                                                        IEnumerable<int> periodosSelecionados = null,
                                                                                                        bool considerarFuncionariosMeta = false,
                                                                                                        int funcionarioId = 0)
        {
            // Sends the periods as a repeated parameter: [1,4] becomes
            // "&periodosSelecionados=1&periodosSelecionados=4". Null omits the parameter, but an
            // empty list leaves a bare "&periodosSelecionados=".
            var parametroPeriodos = "";
            if (periodosSelecionados != null)
                parametroPeriodos = $"&periodosSelecionados=" + string.Join("&periodosSelecionados=", periodosSelecionados);

            string uri = $"{GetApiBaseUrl()}/faturamento/vendas-periodo?metaFaturamentoId={metaFaturamentoId}" +
                         $"&agrupamentoProdutoId={agrupamentoProdutoId}" +
                         $"&filialId={filialId}" +
                         $"&dataInicio={dataInicio:yyyy-MM-dd}" +
                         $"&dataTermino={dataTermino:yyyy-MM-dd}" +
                         $"{parametroPeriodos}" +
                         $"&considerarFuncionariosMeta={considerarFuncionariosMeta}" +
                         $"&funcionarioId={funcionarioId}";

            var response = await _apiHttpClient.GetAsync<IEnumerable<VendasAgrupamentoViewModel>>(uri, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<IEnumerable<VendasFuncionarioViewModel>> ObterVendasFuncionarioPorPeriodo(int metaFaturamentoId,
                                                                                                    int filialId,
                                                                                                    DateTime dataInicial,
                                                                                                    DateTime dataTermino,
                                                                                                    bool desconsiderarAusencias,
                                                                                                    List<int> periodosSelecionados)
        {
            // periodosSelecionados has no null guard here, so string.Join throws
            // ArgumentNullException on null. An empty list ends the URI with
            // "&periodosSelecionados=". The dataInicial argument fills the dataInicio parameter.
            string uri = $"{GetApiBaseUrl()}/faturamento/projetar/meta/funcionario?metaFaturamentoId={metaFaturamentoId}" +
                         $"&filialId={filialId}" +
                         $"&dataInicio={dataInicial:yyyy-MM-dd}" +
                         $"&dataTermino={dataTermino:yyyy-MM-dd}" +
                         $"&desconsiderarAusencias={desconsiderarAusencias}" +
                         $"&periodosSelecionados=" + string.Join("&periodosSelecionados=", periodosSelecionados);

            // On failure, the problem details are shown and null is returned, as in the other two
            // queries.
            var response = await _apiHttpClient.GetAsync<IEnumerable<VendasFuncionarioViewModel>>(uri, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }
    }
}
