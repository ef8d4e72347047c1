/*
 * Activates the installation against the API configured under Autenticacao. A contract key and
 * CNPJ are posted to /licenca/ativar, and the result is reduced to a bool: on failure the problem
 * details go to NotificarErros before false is returned.
 */
using System.Threading.Tasks;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Services.Comuns;

namespace GestaoMetas.Services.API
{
    public class AtivacaoService : BaseApiService, IAtivacaoService
    {
        private readonly IMetasConfiguration _configuration;

        public AtivacaoService(IMetasApiHttpClient apiHttpClient, INotificacaoService notificacaoService,
            IMetasConfiguration configuration) : base(apiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        protected override string GetApiBaseUrl()
        {
            return _configuration.Api.Autenticacao.BaseUrl + "/api/v1";
        }

        protected override int GetApiTimeout()
        {
            // decimal.ToInt32 truncates the seconds, so 30.9 becomes 30. With MetasApiHttpClient,
            // 0 or less falls back to its 100-second default.
            return decimal.ToInt32(_configuration.Api.Autenticacao.Timeout);
        }

        public async Task<bool> TentarAtivarInstalacao(string chaveContrato, string cnpj)
        {
            var apiUrl = GetApiBaseUrl() + "/licenca/ativar";

            // The reply is read as a raw string because only IsSuccess matters here.
            var response = await _apiHttpClient
                .PostAsync<string>(apiUrl, new { ChaveContrato = chaveContrato, Cnpj = cnpj }, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);

                return false;
            }

            return true;
        }
    }
}
