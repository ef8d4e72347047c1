/*
 * Reads employee records from the goals API's parameterisation endpoint, by id, by id, name and
 * branch, or by a full query object. Every method targets the same funcionarios path under the
 * "/api/v1" base and differs only in how the query string is built and in the expected response
 * shape. Failures pass the problem details to NotificarErros and return null.
 */
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.Funcionarios;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Pesquisas;
using GestaoMetas.Models.Pesquisas;
using GestaoMetas.Models.Queries;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Parametrizacao.Filial
{
    public partial class FuncionarioService : BaseApiService, IFuncionarioService
    {
        private readonly IMetasConfiguration _configuration;
        public FuncionarioQuery Query { get; set; }
        public bool MultiSelect { get; set; }

        protected override string GetApiBaseUrl()
        {
            // The base stops at "/api/v1", so each method supplies the "/metas/parametrizacao/…"
            // part itself.
            return _configuration.Api.GestaoMetas.BaseUrl + "/api/v1";
        }

        protected override int GetApiTimeout()
        {
            // Truncating conversion; a fractional timeout loses its decimals.
            return decimal.ToInt32(_configuration.Api.GestaoMetas.Timeout);
        }

        public FuncionarioService(
            IMetasConfiguration configuration,
            IMetasApiHttpClient apiHttpClient,
            INotificacaoService notificacaoService) : base(apiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        public async Task<FuncionarioViewModel> ObterFuncionarioPorId(int id)
        {
            // Uses the same path as the list methods, with id as a query parameter, and reads the
            // body as a single FuncionarioViewModel instead of a collection.
            var url = $"{GetApiBaseUrl()}/metas/parametrizacao/funcionarios?id={id}";

            var response = await _apiHttpClient
                .GetAsync<FuncionarioViewModel>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<IEnumerable<FuncionarioViewModel>> ObterFuncionarios(
            int id,
            string nome,
            int filialId)
        {
            // Only nome is encoded; id and filialId are always sent, so 0 goes out literally, e.g.
            // "?id=0&nome=Ana&filialId=3".
            var url =
                $"{GetApiBaseUrl()}/metas/parametrizacao/funcionarios?id={id}&nome={CodificarValor(nome)}&filialId={filialId}";

            var response = await _apiHttpClient
                .GetAsync<IEnumerable<FuncionarioViewModel>>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }

        public async Task<IEnumerable<FuncionarioViewModel>> ListarFuncionarios(
            FuncionarioQuery query)
        {
            // Every property the converter picks up from the query object becomes a filter, so
            // fields left set from an earlier search are sent again.
            var queryString = ConverterObjetoParaQueryString(query);

            var url =
                $"{GetApiBaseUrl()}/metas/parametrizacao/funcionarios?" + queryString;

            var response = await _apiHttpClient
                .GetAsync<IEnumerable<FuncionarioViewModel>>(url, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return null;
            }

            return response.Data;
        }
    }
}
