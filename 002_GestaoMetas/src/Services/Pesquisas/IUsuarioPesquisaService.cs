/*
 * Search contract for UsuariosQuery filters, yielding UsuarioViewModel results.
 */
using GestaoMetas.Models.Queries;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Services.Pesquisas
{
    public interface IUsuarioPesquisaService : IPesquisaService<UsuariosQuery, UsuarioViewModel>
    {
    }
}
