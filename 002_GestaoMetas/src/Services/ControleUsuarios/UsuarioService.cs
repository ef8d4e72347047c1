/*
 * Wraps the authentication API's user-profile and user endpoints on top of BaseApiService. The
 * base supplies the HTTP client, NotificarErros, CodificarValor and
 * ConverterObjetoParaQueryString. The base URL and timeout come from the Api.Autenticacao
 * configuration section, the same section AutenticacaoService reads. Each method builds its URI
 * and sends one request. On failure it passes the problem details to NotificarErros and returns
 * null for data calls or false for removals. On success it returns the deserialized data or true.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.Queries;
using GestaoMetas.Models.Usuarios;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace GestaoMetas.Services.ControleUsuarios
{
    public class UsuarioService : BaseApiService, IUsuarioService
    {
        private readonly IMetasConfiguration _configuration;

        public UsuarioService(IMetasApiHttpClient metasApiHttpClient, 
                              INotificacaoService notificacaoService,
                              IMetasConfiguration configuration) : base(metasApiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        protected override string GetApiBaseUrl()
        {
            // Supplies the base class's URL hook; each method appends its "/autenticacao/..."
            // path.
            return _configuration.Api.Autenticacao.BaseUrl + "/api/v1";
        }

        protected override int GetApiTimeout()
        {
            // The decimal is truncated toward zero, so 15.7 becomes 15.
            return decimal.ToInt32(_configuration.Api.Autenticacao.Timeout);
        }

        public async Task<SearchResultsViewModel<PerfilUsuarioViewModel>> PesquisarPerfisDeUsuarios(
            int pagina = 1,
            int tamanho = 30,
            string pesquisa = ""
        )
        {
            // Defaults are page 1, 30 rows per page and no search text. Only the free-text
            // pesquisa goes through CodificarValor. With pagina 2 and pesquisa "gestor", the URI
            // ends in "perfis?pagina=2&tamanho=30&pesquisa=" followed by the encoded text.
            string uri = $"{GetApiBaseUrl()}/autenticacao/perfis?pagina={pagina}&tamanho={tamanho}&pesquisa={CodificarValor(pesquisa)}";
            var response = await _apiHttpClient.GetAsync<SearchResultsViewModel<PerfilUsuarioViewModel>>(uri, GetApiTimeout());

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<PerfilUsuarioViewModel> RegistrarPerfilDeUsuario(PerfilUsuarioInputModel perfilUsuarioInputModel)
        {
            var uri = $"{GetApiBaseUrl()}/autenticacao/perfis";

            // This call uses the client overload without a timeout argument, whereas
            // PesquisarPerfisDeUsuarios passes GetApiTimeout().
            var response = await _apiHttpClient.PostAsync<PerfilUsuarioViewModel>(uri, perfilUsuarioInputModel);

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<PerfilUsuarioViewModel> AtualizarPerfilDeUsuario(int id, PerfilUsuarioInputModel perfilUsuarioInputModel)
        {
            var uri = $"{GetApiBaseUrl()}/autenticacao/perfis/{id}";

            // The id travels in the path and the body carries the new profile data; the API's
            // updated profile is returned.
            var response = await _apiHttpClient.PutAsync<PerfilUsuarioViewModel>(uri, perfilUsuarioInputModel);

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<bool> RemoverPerfilDeUsuarios(int id)
        {
            var uri = $"{GetApiBaseUrl()}/autenticacao/perfis/{id}";

            // The response data is ignored; only IsSuccess decides the result.
            var response = await _apiHttpClient.DeleteAsync<string>(uri);

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return false;
            }

            return true;
        }

        public async Task<IEnumerable<UsuarioViewModel>> PesquisarUsuarios(UsuariosQuery query)
        {
            // The base helper turns the query object's values into name=value pairs, which are
            // placed after the '?'.
            string queryString = ConverterObjetoParaQueryString(query);
            string uri = $"{GetApiBaseUrl()}/autenticacao/usuarios?{queryString}";

            // There is no timeout argument here either, unlike the profile search.
            var response = await _apiHttpClient.GetAsync<IEnumerable<UsuarioViewModel>>(uri);

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<UsuarioViewModel> RegistrarUsuario(UsuarioInputModel usuarioInputModel)
        {
            var uri = $"{GetApiBaseUrl()}/autenticacao/usuarios";

            var response = await _apiHttpClient.PostAsync<UsuarioViewModel>(uri, usuarioInputModel);

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<UsuarioViewModel> AtualizarUsuario(int id, UsuarioInputModel usuarioInputModel)
        {
            var uri = $"{GetApiBaseUrl()}/autenticacao/usuarios/{id}";

            // A PUT to the user's own path, mirroring AtualizarPerfilDeUsuario.
            var response = await _apiHttpClient.PutAsync<UsuarioViewModel>(uri, usuarioInputModel);

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return null;
            }

            return response.Data;
        }

        public async Task<Boolean> RemoverUsuario(int id)
        {
            var uri = $"{GetApiBaseUrl()}/autenticacao/usuarios/{id}";

            // As with profiles, the outcome of the deletion is reported only as true or false.
            var response = await _apiHttpClient.DeleteAsync<string>(uri);

            if (!response.IsSuccess)
            {
                NotificarErros(response.ProblemDetails);
                return false;
            }

            return true;
        }
    }
}
