/*
 * Paging and filter parameters for looking up users by id or name.
 */
using GestaoMetas.Models.API.Input;

namespace GestaoMetas.Models.Queries
{
    public class UsuariosQuery : IQueryApi
    {
        public int Pagina { get; set; }
        public int Tamanho { get; set; }
        public int UsuarioId { get; set; }
        public string Nome { get; set; }
    }
}
