using System;
using System.Threading.Tasks;
using GestaoMetas.Models.API.View;

namespace GestaoMetas.Services.API
{
    /// <summary>
    /// HTTP client for the metas API. Every verb has a Uri overload and a string overload with the
    /// same parameters and defaults, so a change to one signature should be mirrored in its pair.
    /// The class constraint limits T to reference types. timeoutEmSegundos defaults to 0 on every
    /// method, and the doc comments do not describe it; this contract does not say what 0 means.
    /// Only the PostAsync overloads accept a token, which defaults to an empty string, so PUT and
    /// DELETE calls cannot pass one through this interface. dados is required for POST and PUT but
    /// optional for DELETE, where it defaults to null. Every method returns an ApiHttpResponse
    /// wrapper instead of T directly, so callers should inspect it for an error message before
    /// reading Dados.
    /// </summary>
    public interface IMetasApiHttpClient
    {
        /// <summary>
        /// Realiza uma busca de dados utilizando o método Get do HTTP.
        /// O resultado obtido é um JSON com a primitiva T.
        /// </summary>
        /// <typeparam name="T">Tipo do objeto que será retornado na propriedade Dados.</typeparam>
        /// <param name="uri">Endereço URL para a controller.</param>
        /// <returns>Um objeto ApiHttpResponse para manipulação dos dados ou recuperação de uma mensagem de erro.</returns>
        Task<ApiHttpResponse<T>> GetAsync<T>(string uri, int timeoutEmSegundos = 0) where T : class;
        /// <summary>
        /// Realiza uma busca de dados utilizando o método Get do HTTP.
        /// O resultado obtido é um JSON com a primitiva T.
        /// </summary>
        /// <typeparam name="T">Tipo do objeto que será retornado na propriedade Dados.</typeparam>
        /// <param name="uri">Endereço URL para a controller.</param>
        /// <returns>Um objeto ApiHttpResponse para manipulação dos dados ou recuperação de uma mensagem de erro.</returns>
        Task<ApiHttpResponse<T>> GetAsync<T>(Uri uri, int timeoutEmSegundos = 0) where T : class;
        /// <summary>
        /// Realiza uma persistência de dados utilizando o método Post do HTTP.
        /// </summary>
        /// <typeparam name="T">Qualquer objeto que se deseja obter do resultado da requisição.</typeparam>
        /// <param name="uri">Endereço URL para a controller.</param>
        /// <param name="dados">Objeto com os dados que serão persistidos no servidor.</param>
        /// <returns>Um objeto ApiHttpResponse para manipulação dos dados ou recuperação de uma mensagem de erro.</returns>
        Task<ApiHttpResponse<T>> PostAsync<T>(Uri uri, object dados, int timeoutEmSegundos = 0, string token = "") where T : class;
        /// <summary>
        /// Realiza uma persistência de dados utilizando o método Post do HTTP.
        /// </summary>
        /// <typeparam name="T">Qualquer objeto que se deseja obter do resultado da requisição.</typeparam>
        /// <param name="uri">Endereço URL para a controller.</param>
        /// <param name="dados">Objeto com os dados que serão persistidos no servidor.</param>
        /// <returns>Um objeto ApiHttpResponse para manipulação dos dados ou recuperação de uma mensagem de erro.</returns>
        Task<ApiHttpResponse<T>> PostAsync<T>(string uri, object dados, int timeoutEmSegundos = 0, string token = "") where T : class;
        /// <summary>
        /// Realiza uma atualização de dados utilizando o método PUT do HTTP.
        /// </summary>
        /// <typeparam name="T">Qualquer objeto que se deseja obter do resultado da requisição.</typeparam>
        /// <param name="uri">Endereço URL para a controller.</param>
        /// <param name="dados">Objeto com os dados que serão persistidos no servidor.</param>
        /// <returns>Um objeto ApiHttpResponse para manipulação dos dados ou recuperação de uma mensagem de erro.</returns>
        Task<ApiHttpResponse<T>> PutAsync<T>(Uri uri, object dados, int timeoutEmSegundos = 0) where T : class;
        /// <summary>
        /// Realiza uma atualização de dados utilizando o método PUT do HTTP.
        /// </summary>
        /// <typeparam name="T">Qualquer objeto que se deseja obter do resultado da requisição.</typeparam>
        /// <param name="uri">Endereço URL para a controller.</param>
        /// <param name="dados">Objeto com os dados que serão persistidos no servidor.</param>
        /// <returns>Um objeto ApiHttpResponse para manipulação dos dados ou recuperação de uma mensagem de erro.</returns>
        Task<ApiHttpResponse<T>> PutAsync<T>(string uri, object dados, int timeoutEmSegundos = 0) where T : class;
        /// <summary>
        /// Realiza uma exclusão de um item utilizando o método Delete do HTTP.
        /// </summary>
        /// <typeparam name="T">Qualquer objeto que se deseja obter do resultado da requisição.</typeparam>
        /// <param name="uri">Endereço URL para a controller.</param>
        /// <returns>Um objeto ApiHttpResponse para manipulação dos dados ou recuperação de uma mensagem de erro.</returns>
        Task<ApiHttpResponse<T>> DeleteAsync<T>(Uri uri, object dados = null, int timeoutEmSegundos = 0) where T : class;
        /// <summary>
        /// Realiza uma exclusão de um item utilizando o método Delete do HTTP.
        /// </summary>
        /// <typeparam name="T">Qualquer objeto que se deseja obter do resultado da requisição.</typeparam>
        /// <param name="uri">Endereço URL para a controller.</param>
        /// <returns>Um objeto ApiHttpResponse para manipulação dos dados ou recuperação de uma mensagem de erro.</returns>
        Task<ApiHttpResponse<T>> DeleteAsync<T>(string uri, object dados = null, int timeoutEmSegundos = 0) where T : class;
    }
}
