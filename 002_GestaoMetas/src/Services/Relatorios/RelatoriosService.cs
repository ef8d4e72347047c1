/*
 * Fetches the per-employee sales report from the goals API. It builds a GET URL under the
 * configured base address plus "/api/v1" and calls the shared HTTP client with the configured
 * timeout. On success it returns the rows; on failure it reports the API's problem details through
 * the base class and returns null.
 */
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.Queries;
using GestaoMetas.Models.Relatorios;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Relatorios
{
    public class RelatoriosService : BaseApiService, IRelatoriosService
    {
        private readonly IMetasConfiguration _configuration;

        public RelatoriosService(
            IMetasApiHttpClient metasApiHttpClient,
            INotificacaoService notificacaoService,
            IMetasConfiguration configuration
            ) : base(metasApiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        protected override string GetApiBaseUrl()
        {
            // The configured base address with "/api/v1" appended; the report URL is built on this
            // prefix.
            return _configuration.Api.GestaoMetas.BaseUrl + "/api/v1";
        }

        protected override int GetApiTimeout()
        {
            // decimal.ToInt32 truncates toward zero, so a configured 30.9 becomes 30.
            return decimal.ToInt32(_configuration.Api.GestaoMetas.Timeout);
        }

        public async Task<IEnumerable<RelatorioVendaFuncionarioViewModel>> ObterRelatorioVendaFuncionarioAgrupamento(ObterRelatoriosInputModel filtro)
        {
            // Both period bounds are written as yyyy-MM-dd, dropping the time of day. All five
            // filters appear in the query string on every call.
            var url = $"{GetApiBaseUrl()}/metas/relatorios?periodoInicial={filtro.PeriodoInicial:yyyy-MM-dd}&periodoFinal={filtro.PeriodoFinal:yyyy-MM-dd}&filialId={filtro.FilialId}&funcionarioId={filtro.FuncionarioId}&agrupamentoProdutoId={filtro.AgrupamentoProdutoId}";

            ApiHttpResponse<List<RelatorioVendaFuncionarioViewModel>> apiResponse =
                await _apiHttpClient.GetAsync<List<RelatorioVendaFuncionarioViewModel>>(url, GetApiTimeout());

            // On failure the problem details are handed to NotificarErros, and the caller gets
            // null rather than an empty list.
            if (!apiResponse.IsSuccess)
            {
                NotificarErros(apiResponse.ProblemDetails);
                return null;
            }

            return apiResponse.Data;
        }
    }
}
