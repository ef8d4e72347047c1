/*
 * Paging and filter parameters for looking up revenue goals by id, description or year.
 */
using GestaoMetas.Models.API.Input;

namespace GestaoMetas.Models.Queries
{
    public class MetaFaturamentoQuery : IQueryApi
    {
        public int Pagina { get; set; }
        public int Tamanho { get; set; }
        public int Id { get; set; }
        public string Descricao { get; set; }
        public int Ano { get; set; }
    }
}
