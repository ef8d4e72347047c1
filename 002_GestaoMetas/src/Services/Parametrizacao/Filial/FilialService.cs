/*
 * Client for the branch parametrization routes of the goals API. Every public method builds a URL
 * under the configured GestaoMetas base URL plus /api/v1/metas and sends it with the configured
 * timeout through the shared HTTP client. On failure it hands the problem details to the base
 * class's NotificarErros, then returns null or false. Reads are GETs that return the payload.
 * Writes are PUTs that return a bool, except DefinirGerente, which returns the manager data.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Filial;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Models.Configuracao;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Parametrizacao.Filial
{
    public class FilialService : BaseApiService, IFilialService
    {
        /// <summary>
        /// The configuration is read on every call rather than copied at construction, so a changed
        /// base URL or timeout takes effect on the next request.
        /// </summary>
        private readonly IMetasConfiguration _configuration;
        public FilialService(IMetasApiHttpClient apiHttpClient, INotificacaoService notificacaoService,
            IMetasConfiguration configuration) : base(apiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        #region Métodos privados
        protected override string GetApiBaseUrl()
        {
            // Every route in this class is appended to this prefix, so the version segment changes
            // for all branch calls in one place.
            return _configuration.Api.GestaoMetas.BaseUrl + "/api/v1/metas";
        }

        protected override int GetApiTimeout()
        {
            // decimal.ToInt32 truncates toward zero, so a Timeout of 30.9 becomes 30, and a value
            // outside the int range throws OverflowException.
            return decimal.ToInt32(_configuration.Api.GestaoMetas.Timeout);
        }

        #endregion

        public async Task<SearchResultsViewModel<FilialViewModel>> PesquisarFiliais(int pagina = 1, int tamanho = 100, string pesquisa = "")
        {
            // Only the search text goes through CodificarValor. Page and size are ints and need no
            // escaping. With the defaults and a search of "a b", the query ends
            // pagina=1&tamanho=100&pesquisa=a%20b.
            var apiUrl = $"{GetApiBaseUrl()}/parametrizacao/filiais?pagina={pagina}&tamanho={tamanho}&pesquisa={CodificarValor(pesquisa)}";

            var response = await _apiHttpClient
                .GetAsync<SearchResultsViewModel<FilialViewModel>>(apiUrl, GetApiTimeout());

            // The user is notified here through the base class, so callers only see null and need
            // not report the failure again.
            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<List<FilialViewModel>> ObterFilialAtivas()
        {
            // One request for page 1, with room for 1000 branches and no search term. Branches
            // beyond the first 1000 are not fetched, and Total is dropped.
            var apiUrl = GetApiBaseUrl() + "/parametrizacao/filiais?pagina=1&tamanho=1000";

            var response = await _apiHttpClient
                .GetAsync<SearchResultsViewModel<FilialViewModel>>(apiUrl, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data.Data;
        }


        public async Task<FilialViewModel> ObterFilialPorId(int id)
        {
            var apiUrl = $"{GetApiBaseUrl()}/parametrizacao/filiais/{id}";

            var response = await _apiHttpClient
                .GetAsync<FilialViewModel>(apiUrl, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<List<AusenciaFuncionarioViewModel>> ObterAusenciasPorFuncionario(int filialId, int funcionarioId, DateTime dataInicial, DateTime dataFinal)
        {
            // Dates use the custom yyyy-MM-dd format, so only the day part is sent and any time of
            // day is dropped. The employee filter goes in the query, while the branch goes in the
            // path.
            var apiUrl = $"{GetApiBaseUrl()}/parametrizacao/filiais/{filialId}/ausencias?" +
                         $"funcionarioId={funcionarioId}&dataInicial={dataInicial:yyyy-MM-dd}&dataFinal={dataFinal:yyyy-MM-dd}";

            var response = await _apiHttpClient
                .GetAsync<List<AusenciaFuncionarioViewModel>>(apiUrl, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<List<PesoDiarioViewModel>> ObterPesosDiarios(int filialId, DateTime dataInicial, DateTime dataFinal)
        {
            // Uses the same day-only date format as the absence query. The branch id sits in the
            // path and the date range in the query.
            var apiUrl = $"{GetApiBaseUrl()}/parametrizacao/filiais/{filialId}/pesos-diarios?dataInicial={dataInicial:yyyy-MM-dd}&dataFinal={dataFinal:yyyy-MM-dd}";

            var response = await _apiHttpClient
                .GetAsync<List<PesoDiarioViewModel>>(apiUrl, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<List<Models.NivelFuncionario.NivelAgrupamentoFuncionarioViewModel>> ObterNiveisAgrupamentoPorFilial(int id)
        {
            var apiUrl = $"{GetApiBaseUrl()}/parametrizacao/filiais/{id}/funcionarios/niveis";

            var response = await _apiHttpClient
                .GetAsync<List<Models.NivelFuncionario.NivelAgrupamentoFuncionarioViewModel>>(apiUrl, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<bool> AtribuirFuncionariosEmLote(AtribuirFuncionariosEmLoteInputModel atribuirFuncionariosEmLoteInputModel)
        {
            var apiUrl = GetApiBaseUrl() + "/parametrizacao/filiais/funcionarios/atribuir";

            // The body is read as a string and discarded, so IsSuccess alone decides the result. A
            // false return follows NotificarErros, which shows nothing when the response has no
            // problem details.
            var response = await _apiHttpClient
                .PutAsync<string>(apiUrl, atribuirFuncionariosEmLoteInputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return false;
            }

            return true;
        }
        public async Task<bool> AtribuirPesosDiarios(AtribuirPesosDiariosInputModel pesosDiariosInputModel)
        {
            var apiUrl = GetApiBaseUrl() + "/parametrizacao/filiais/pesos-diarios/atribuir";

            // The response is typed as the updated daily weights, but they are discarded. Callers
            // get only true or false and can read the weights again with ObterPesosDiarios.
            var response = await _apiHttpClient
                .PutAsync<IEnumerable<PesoDiarioViewModel>>(apiUrl, pesosDiariosInputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return false;
            }

            return true;
        }
        public async Task<bool> DefinirAusenciasFuncionariosEmLote(DefinirAusenciasFuncionariosEmLoteInputModel ausencias)
        {
            var apiUrl = GetApiBaseUrl() + "/parametrizacao/filiais/funcionarios/ausencias/definir";

            // Follows the other batch PUTs: the string body is ignored and the result is only a
            // bool.
            var response = await _apiHttpClient
                .PutAsync<string>(apiUrl, ausencias, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return false;
            }

            return true;
        }

        public async Task<GerenteFilialViewModel> DefinirGerente(AdicionadoGerenteInputModel gerenteInputModel)
        {
            var apiUrl = GetApiBaseUrl() + "/parametrizacao/filiais/gerente/definir";

            // This is the only PUT here that returns its payload: the manager data on success, or
            // null after notifying on failure.
            var response = await _apiHttpClient
                .PutAsync<GerenteFilialViewModel>(apiUrl, gerenteInputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<bool> RemoverFuncionariosEmLote(RemoverFuncionariosEmLoteInputModel removerFuncionariosEmLoteInputModel)
        {
            var apiUrl = GetApiBaseUrl() + "/parametrizacao/filiais/funcionarios/remover";

            // Follows the batch assignment call on its own route, with an ignored string body and
            // a bool result.
            var response = await _apiHttpClient
                .PutAsync<string>(apiUrl, removerFuncionariosEmLoteInputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return false;
            }

            return true;
        }
        public async Task<bool> RemoverGerente(RemoverGerenteInputModel gerenteInputModel)
        {
            var apiUrl = GetApiBaseUrl() + "/parametrizacao/filiais/gerente/remover";

            // Like the other manager call, but the body is ignored and only true or false comes
            // back.
            var response = await _apiHttpClient
                .PutAsync<string>(apiUrl, gerenteInputModel, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return false;
            }

            return true;
        }
    }
}
