/*
 * Contract for user administration: paged search, creation, update and removal of user profiles,
 * and search, creation, update and removal of users. Both removals report success as a boolean.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Queries;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Services.ControleUsuarios
{
    public interface IUsuarioService
    {
        /// <summary>
        /// Defaults to page 1 and 30 items per page, fewer than the 100 used by the dashboard and
        /// grouping searches.
        /// </summary>
        Task<SearchResultsViewModel<PerfilUsuarioViewModel>> PesquisarPerfisDeUsuarios(int pagina = 1, int tamanho = 30, string pesquisa = "");
        Task<PerfilUsuarioViewModel> RegistrarPerfilDeUsuario(PerfilUsuarioInputModel perfilUsuarioInputModel);
        Task<PerfilUsuarioViewModel> AtualizarPerfilDeUsuario(int id, PerfilUsuarioInputModel perfilUsuarioInputModel);
        Task<bool> RemoverPerfilDeUsuarios(int id);
        /// <summary>
        /// Filters by a UsuariosQuery and returns a plain sequence, not a paged
        /// SearchResultsViewModel.
        /// </summary>
        Task<IEnumerable<UsuarioViewModel>> PesquisarUsuarios(UsuariosQuery query);
        Task<UsuarioViewModel> RegistrarUsuario(UsuarioInputModel usuarioInputModel);
        Task<UsuarioViewModel> AtualizarUsuario(int id, UsuarioInputModel usuarioInputModel);
        Task<bool> RemoverUsuario(int id);
    }
}
