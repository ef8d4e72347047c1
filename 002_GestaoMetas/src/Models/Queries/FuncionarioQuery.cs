/*
 * Paging and filter parameters for looking up employees by name, id, description or branch.
 */
using GestaoMetas.Models.API.Input;

namespace GestaoMetas.Models.Queries
{
    public class FuncionarioQuery : IQueryApi
    {
        public int Pagina { get; set; }
        public int Tamanho { get; set; }
        public string Nome { get; set; }
        public int Id { get; set; }
        public string Descricao { get; set; }
        public int FilialId { get; set; }
    }
}
