/*
 * Wraps the goals API's gamification and employee-level endpoints. Each method builds a URL from
 * the configured base address plus /api/v1/metas, calls the shared HTTP client, and returns the
 * data or true on success and null or false on failure. Only Registrar, Atualizar and
 * AtribuirNiveisFuncionarios pass the ProblemDetails to NotificarErros; the other failures return
 * without a notification, so callers must check the return value themselves.
 */
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Gamificacao;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.NivelFuncionario;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Gamificacao
{
    public class NivelFuncionarioService : BaseApiService, INivelFuncionarioService
    {
        /// <summary>
        /// Read on every call for the base URL and the configured timeout.
        /// </summary>
        private readonly IMetasConfiguration _configuration;

        public NivelFuncionarioService(IMetasApiHttpClient apiHttpClient,
        INotificacaoService notificacaoService,
        IMetasConfiguration configuration) : base(apiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        protected override string GetApiBaseUrl()
        {
            return _configuration.Api.GestaoMetas.BaseUrl + "/api/v1/metas";
        }

        protected override int GetApiTimeout()
        {
            return decimal.ToInt32(_configuration.Api.GestaoMetas.Timeout);
        }

        public async Task<SearchResultsViewModel<GamificacaoViewModel>> Pesquisar(int pagina = 1, int tamanho = 30, string pesquisa = "")
        {
            // The search term goes through CodificarValor before it is placed in the URL; page and
            // size default to 1 and 30. PesquisarGamificacoes builds the same request.
            var url = $@"{GetApiBaseUrl()}/gamificacoes?pagina={pagina}&tamanho={tamanho}&pesquisa={CodificarValor(pesquisa)}";
            var result = await _apiHttpClient.GetAsync<SearchResultsViewModel<GamificacaoViewModel>>(url, GetApiTimeout());
            if (!result.IsSuccess)
            {
                // Returns null without calling NotificarErros, so an empty search and a failed one
                // both need checking by the caller.
                return null;
            }
            return result.Data;
        }

        public async Task<SearchResultsViewModel<GamificacaoViewModel>> PesquisarGamificacoes(int pagina = 1, int tamanho = 30, string pesquisa = "")
        {
            var url = $@"{GetApiBaseUrl()}/gamificacoes?pagina={pagina}&tamanho={tamanho}&pesquisa={CodificarValor(pesquisa)}";
            var result = await _apiHttpClient.GetAsync<SearchResultsViewModel<GamificacaoViewModel>>(url, GetApiTimeout());
            if (!result.IsSuccess)
            {
                return null;
            }
            return result.Data;
        }

        public async Task<GamificacaoViewModel> Registrar(GamificacaoInputModel nivelInputModel)
        {

            var url = GetApiBaseUrl() + $@"/gamificacoes/adicionar";
            // Registrar, Atualizar, Remover, ObterNiveisDoFuncionario and
            // AtribuirNiveisFuncionarios pass 0 as the timeout argument instead of
            // GetApiTimeout().
            var result = await _apiHttpClient.PostAsync<GamificacaoViewModel>(url, nivelInputModel, 0, "");
            if (!result.IsSuccess)
            {
                NotificarErros(result.ProblemDetails);
                return null;
            }
            return result.Data;
        }

        public async Task<GamificacaoViewModel> Atualizar(GamificacaoInputModel nivelInputModel)
        {
            var url = GetApiBaseUrl() + $@"/gamificacoes/atualizar";
            var result = await _apiHttpClient.PutAsync<GamificacaoViewModel>(url, nivelInputModel, 0);
            if (!result.IsSuccess)
            {
                NotificarErros(result.ProblemDetails);
                return null;
            }
            return result.Data;
        }

        public async Task<bool> Remover(int nivelId)
        {
            var url = GetApiBaseUrl() + $@"/niveis/excluir?nivelId={nivelId}";
            // The DELETE sends no body, the string response is ignored, and only success or
            // failure is reported, without any notification.
            var result = await _apiHttpClient.DeleteAsync<string>(url, null, 0);
            if (!result.IsSuccess)
            {
                return false;
            }
            return true;
        }

        public async Task<IEnumerable<NivelAgrupamentoFuncionarioViewModel>> ObterNiveisDoFuncionario(int filialId, int funcionarioId)
        {
            // The branch and employee ids are path segments, not query parameters.
            var url = $"{GetApiBaseUrl()}/parametrizacao/filiais/{filialId}/funcionarios/{funcionarioId}/niveis";
            var result = await _apiHttpClient.GetAsync<IEnumerable<NivelAgrupamentoFuncionarioViewModel>>(url, 0);
            if (!result.IsSuccess)
            {
                return null;
            }
            return result.Data;
        }

        public async Task<bool> AtribuirNiveisFuncionarios(AtribuirNiveisFuncionariosInputModel atribuirNiveisFuncionariosInputModel)
        {
            var url = $@"{GetApiBaseUrl()}/parametrizacao/filiais/funcionarios/niveis/atribuir";
            // The IEnumerable<string> response is discarded; only whether the call succeeded
            // matters.
            var result = await _apiHttpClient.PutAsync<IEnumerable<string>>(url, atribuirNiveisFuncionariosInputModel, 0);
            if (!result.IsSuccess)
            {
                NotificarErros(result.ProblemDetails);
                return false;
            }

            return true;
        }
    }
}
