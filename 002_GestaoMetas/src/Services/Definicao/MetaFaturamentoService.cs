/*
 * Wraps the goals API's revenue-goal endpoints for the client. Each public method builds a URL
 * from the configured base address plus /api/v1/metas and sends one GET, POST or PUT through the
 * shared HTTP client. On success it returns the deserialized data; on failure it hands the
 * ProblemDetails to NotificarErros and returns null. Registration, splitting, redefinition and
 * projection posts pass a fixed number as the timeout argument, and four of them retry once after
 * an Unauthorized answer, using a user authorized for PROJETAR_METAS_DE_FATURAMENTO.
 * ObterMetasFuncionarioPerido is the only method that reshapes the response, turning flat rows
 * into ranked employees with nested details.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Models.Definicao.Projecao;
using GestaoMetas.Models.MetaFaturamento;
using GestaoMetas.Models.Pesquisas;
using GestaoMetas.Models.Queries;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Definicao
{
    /// <summary>
    /// Callers must treat a null result as failure; by then the error details have already gone to
    /// NotificarErros, so callers should not report them again.
    /// </summary>
    public class MetaFaturamentoService : BaseApiService, IMetaFaturamentoService
    {
        /// <summary>
        /// Read on every request by GetApiBaseUrl and GetApiTimeout rather than captured at
        /// construction.
        /// </summary>
        private readonly IMetasConfiguration _configuration;
        /// <summary>
        /// Used only on the Unauthorized retry path, to get the user whose token is sent on the
        /// second attempt.
        /// </summary>
        private readonly IAutenticacaoService _autenticacaoService;

        public MetaFaturamentoService(IMetasApiHttpClient apiHttpClient,
        INotificacaoService notificacaoService,
        IMetasConfiguration configuration,
        IAutenticacaoService autenticacaoService) : base(apiHttpClient, notificacaoService)
        {
            _configuration = configuration;
            _autenticacaoService = autenticacaoService;
        }

        protected override string GetApiBaseUrl()
        {
            // No trailing slash is added here; each endpoint appends its own path starting with
            // '/'.
            return _configuration.Api.GestaoMetas.BaseUrl + "/api/v1/metas";
        }

        protected override int GetApiTimeout()
        {
            // decimal.ToInt32 truncates toward zero, so a configured 30.9 becomes 30, and it
            // throws OverflowException when the value is outside the Int32 range.
            return decimal.ToInt32(_configuration.Api.GestaoMetas.Timeout);
        }

        public async Task<IEnumerable<MetaFaturamentoResumoViewModel>> ListarMetas(MetaFaturamentoQuery query)
        {
            // The base class turns the query object into the query string, so the filter names
            // come from its properties.
            var queryString = ConverterObjetoParaQueryString(query);
            var url = GetApiBaseUrl() + $@"/faturamento?{queryString}";
            var result = await _apiHttpClient.GetAsync<IEnumerable<MetaFaturamentoResumoViewModel>>(url, GetApiTimeout());
            if (!result.IsSuccess)
            {
                NotificarErros(result.ProblemDetails);
                return null;
            }
            return result.Data;
        }

        public async Task<MetaFaturamentoViewModel> ObterMetaPorId(int id)
        {
            var url = $@"{GetApiBaseUrl()}/faturamento/{id}";
            var result = await _apiHttpClient.GetAsync<MetaFaturamentoViewModel>(url, GetApiTimeout());
            if (!result.IsSuccess)
            {
                NotificarErros(result.ProblemDetails);
                return null;
            }
            return result.Data;
        }

        public async Task<IEnumerable<MetaDiariaViewModel>> ObterMetasDiarias(int metafaturamentoId, int filialId, int periodoMensalId, int funcinarioId, MetaDiariaQuery.TipoAgrupamento tipoAgrupamento)
        {
            // The separate arguments are packed into a MetaDiariaQuery so they serialize through
            // the same query-string conversion as ListarMetas; tipoAgrupamento is sent as GroupBy.
            var metaDiariaQuery = new MetaDiariaQuery
            {
                FilialId = filialId,
                FuncionarioId = funcinarioId,
                GroupBy = tipoAgrupamento,
                MetaFaturamentoId = metafaturamentoId,
                PeriodoMensalId = periodoMensalId
            };


            var queryString = ConverterObjetoParaQueryString(metaDiariaQuery);
            var url = GetApiBaseUrl() + $@"/faturamento/metas-diarias?{queryString}";
            var result = await _apiHttpClient.GetAsync<IEnumerable<MetaDiariaViewModel>>(url, GetApiTimeout());
            if (!result.IsSuccess)
            {
                NotificarErros(result.ProblemDetails);
                return null;
            }
            return result.Data;
        }

        public async Task<IEnumerable<FuncionarioProjecaoViewModel>> ObterMetasFuncionarioPerido(int metafaturamentoId, int filialId, int peridoMensalId, DateTime dia)
        {
            // The parameters are written straight into the URL, and the day is sent as yyyy-MM-dd,
            // so any time of day on dia is dropped.
            var url = $@"{GetApiBaseUrl()}/faturamento/metas-funcionarios?metaFaturamentoId={metafaturamentoId}&filialId={filialId}&periodoMensalId={peridoMensalId}&dia={dia:yyyy-MM-dd}";
            var result = await _apiHttpClient.GetAsync<IEnumerable<MetaFuncionarioViewModel>>(url, GetApiTimeout());
            if (!result.IsSuccess)
            {
                NotificarErros(result.ProblemDetails);
                return null;
            }

            // Reduces the flat rows to one entry per employee, with Valor as the sum of that
            // employee's rows, ranked highest first; for example rows (A,10), (A,5), (B,12) give
            // A=15 then B=12. The employee name comes from the group's first row.
            var funcionarios = result.Data.GroupBy(g => g.FuncionarioId).Select(s => new FuncionarioProjecaoViewModel
            {
                Funcionario = s.First().Funcionario,
                FuncionarioId = s.Key,
                Valor = s.Sum(v => v.Valor)
            }).OrderByDescending(d => d.Valor).ToList();

            foreach (var meta in funcionarios)
            {
                // Each employee's rows are found again in the full response and copied into detail
                // objects ordered by product grouping, so A above gets two details, 10 and 5, each
                // keeping its level and applied weight.
                var detalhamentos = result.Data.Where(d => d.FuncionarioId == meta.FuncionarioId).Select(s => new DetalhamentoProjecaoViewModel
                {
                    AgrupamentoProduto = s.AgrupamentoProduto,
                    AgrupamentoProdutoId = s.AgrupamentoProdutoId,
                    TipoAgrupamento = s.TipoAgrupamento,
                    Valor = s.Valor,
                    NivelFuncionario = s.NivelFuncionario,
                    NivelFuncionarioId = s.NivelFuncionarioId,
                    PesoAplicado = s.PesoAplicado
                }).OrderBy(a => a.AgrupamentoProduto).ToList();

                meta.Detalhamentos.AddRange(detalhamentos);
            }
            return funcionarios;
        }

        public async Task<IEnumerable<MetaFaturamentoPeriodoViewModel>> ObterPeriodos(PeriodoMensalQuery query)
        {
            // Only the query's two dates are sent, each formatted as yyyy-MM-dd.
            var url = $@"{GetApiBaseUrl()}/faturamento/periodos?PeriodoInicial={query.PeriodoInicial:yyyy-MM-dd}&PeriodoFinal={query.PeriodoFinal:yyyy-MM-dd}";
            var result = await _apiHttpClient.GetAsync<IEnumerable<MetaFaturamentoPeriodoViewModel>>(url, GetApiTimeout());
            if (!result.IsSuccess)
            {
                NotificarErros(result.ProblemDetails);
                return null;
            }
            return result.Data;
        }

        public async Task<MetaFaturamentoViewModel> RegistrarMeta(MetaFaturamentoInputModel novaMeta)
        {

            var url = GetApiBaseUrl() + $@"/faturamento/registrar";
            // Unlike the other long-running posts, registration has no Unauthorized retry; any
            // failure just notifies and returns null.
            var result = await _apiHttpClient.PostAsync<MetaFaturamentoViewModel>(url, novaMeta, 1200000, "");
            if (!result.IsSuccess)
            {
                NotificarErros(result.ProblemDetails);
                return null;
            }
            return result.Data;
        }

        /// <summary>
        /// The first attempt passes an empty string as the token argument; only an Unauthorized
        /// answer leads to a second attempt.
        /// </summary>
        public async Task<MetaFaturamentoViewModel> Desmembrar(List<DesmembramentoInputModel> inputModel)
        {
            var url = GetApiBaseUrl() + $@"/faturamento/desmembrar";
            var result = await _apiHttpClient.PostAsync<MetaFaturamentoViewModel>(url, inputModel, 1200 * 1000, "");
            if (result.IsSuccess)
            {
                return result.Data;
            }
            // Errors from the first attempt are notified before the status is checked, so on a 401
            // they are reported even if the retry then succeeds.
            NotificarErros(result.ProblemDetails);
            if (result.StatusCode != System.Net.HttpStatusCode.Unauthorized)
            {
                return null;
            }
            // Asks the authentication service for a user holding this permission; a null user ends
            // the call with null and no retry.
            var usuario = _autenticacaoService.Autorizar("PROJETAR_METAS_DE_FATURAMENTO");
            if (usuario == null)
            {
                return null;
            }
            // Sends the same URL and body again, now with that user's bearer token; there is no
            // third attempt, and a second failure is also notified.
            var secondResult = await _apiHttpClient.PostAsync<MetaFaturamentoViewModel>(url, inputModel, 1200 * 1000, usuario.UsuarioToken.BearerToken);
            if (secondResult.IsSuccess)
            {
                return secondResult.Data;
            }
            NotificarErros(secondResult.ProblemDetails);
            return null;


        }

        /// <summary>
        /// Uses the same two-attempt Unauthorized flow and the same permission as Desmembrar.
        /// </summary>
        public async Task<MetaFaturamentoViewModel> RedefinirMeta(RedefinirMetaFaturamentoInputModel input)
        {
            var url = GetApiBaseUrl() + $@"/faturamento/redefinir";
            var result = await _apiHttpClient.PostAsync<MetaFaturamentoViewModel>(url, input, 1200000, "");
            if (result.IsSuccess)
            {
                return result.Data;
            }
            NotificarErros(result.ProblemDetails);
            if (result.StatusCode != System.Net.HttpStatusCode.Unauthorized)
            {
                return null;
            }
            var usuario = _autenticacaoService.Autorizar("PROJETAR_METAS_DE_FATURAMENTO");
            if (usuario == null)
            {
                return null;
            }
            var secondResult = await _apiHttpClient.PostAsync<MetaFaturamentoViewModel>(url, input, 1200000, usuario.UsuarioToken.BearerToken);
            if (secondResult.IsSuccess)
            {
                return secondResult.Data;
            }
            NotificarErros(secondResult.ProblemDetails);
            return null;
        }

        /// <summary>
        /// Uses the same two-attempt Unauthorized flow and the same permission as Desmembrar.
        /// </summary>
        public async Task<MetaFaturamentoViewModel> DesmembrarMetaPeriodoAnoAnterior(ProjecaoVendaAnteriorInputModel projecao)
        {
            var url = GetApiBaseUrl() + $@"/faturamento/desmembrar/por-periodo-vendas-anterior";
            var result = await _apiHttpClient.PostAsync<MetaFaturamentoViewModel>(url, projecao, 1200000, "");
            if (result.IsSuccess)
            {
                return result.Data;
            }
            NotificarErros(result.ProblemDetails);
            if (result.StatusCode != System.Net.HttpStatusCode.Unauthorized)
            {
                return null;
            }
            var usuario = _autenticacaoService.Autorizar("PROJETAR_METAS_DE_FATURAMENTO");
            if (usuario == null)
            {
                return null;
            }
            var secondResult = await _apiHttpClient.PostAsync<MetaFaturamentoViewModel>(url, projecao, 1200000, usuario.UsuarioToken.BearerToken);
            if (secondResult.IsSuccess)
            {
                return secondResult.Data;
            }
            NotificarErros(secondResult.ProblemDetails);
            return null;
        }

        /// <summary>
        /// Uses the same two-attempt Unauthorized flow and the same permission as Desmembrar.
        /// </summary>
        public async Task<MetaFaturamentoViewModel> ProjetarPercentual(ProjecaoInputModel projecao)
        {
            var url = GetApiBaseUrl() + $@"/faturamento/projetar";
            var result = await _apiHttpClient.PostAsync<MetaFaturamentoViewModel>(url, projecao, 1200000, "");
            if (result.IsSuccess)
            {
                return result.Data;
            }
            NotificarErros(result.ProblemDetails);
            if (result.StatusCode != System.Net.HttpStatusCode.Unauthorized)
            {
                return null;
            }
            var usuario = _autenticacaoService.Autorizar("PROJETAR_METAS_DE_FATURAMENTO");
            if (usuario == null)
            {
                return null;
            }
            var secondResult = await _apiHttpClient.PostAsync<MetaFaturamentoViewModel>(url, projecao, 1200000, usuario.UsuarioToken.BearerToken);
            if (secondResult.IsSuccess)
            {
                return secondResult.Data;
            }
            NotificarErros(secondResult.ProblemDetails);
            return null;
        }

        public async Task<MetaFaturamentoViewModel> AdicionarAgrupamentoProduto(AdicionarNovoAgrupamentoNaMetaFaturamentoInputModel input)
        {
            var url = GetApiBaseUrl() + $@"/faturamento/agrupamento/adicionar";
            // The grouping and branch edits use the configured timeout and have no retry on
            // Unauthorized.
            var result = await _apiHttpClient.PostAsync<MetaFaturamentoViewModel>(url, input, GetApiTimeout(), "");
            if (!result.IsSuccess)
            {
                NotificarErros(result.ProblemDetails);
                return null;
            }
            return result.Data;
        }

        public async Task<MetaFaturamentoViewModel> RemoverAgrupamentoProduto(RemoverAgrupamentoMetaFaturamentoInputModel inputModel)
        {
            var url = GetApiBaseUrl() + $@"/faturamento/agrupamento/remover";
            var result = await _apiHttpClient.PostAsync<MetaFaturamentoViewModel>(url, inputModel, GetApiTimeout(), "");
            if (!result.IsSuccess)
            {
                NotificarErros(result.ProblemDetails);
                return null;
            }
            return result.Data;
        }

        public async Task<MetaFaturamentoViewModel> AdicionarFilial(AdicionarNovaFilialNaMetaFaturamentoInputModel input)
        {
            var url = GetApiBaseUrl() + $@"/faturamento/filial/adicionar";
            var result = await _apiHttpClient.PostAsync<MetaFaturamentoViewModel>(url, input, GetApiTimeout(), "");
            if (!result.IsSuccess)
            {
                NotificarErros(result.ProblemDetails);
                return null;
            }
            return result.Data;
        }

        public async Task<ObjetivoViewModel> AtribuirObjetivo(AtribuirObjetivoInputModel inputModel)
        {
            var url = GetApiBaseUrl() + $@"/faturamento/objetivo/atribuir";
            // Sent as PUT, and the response is the assigned objective rather than the whole goal.
            var result = await _apiHttpClient.PutAsync<ObjetivoViewModel>(url, inputModel, GetApiTimeout());
            if (!result.IsSuccess)
            {
                NotificarErros(result.ProblemDetails);
                return null;
            }
            return result.Data;
        }
    }
}
