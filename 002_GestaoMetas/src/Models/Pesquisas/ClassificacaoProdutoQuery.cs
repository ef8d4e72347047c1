/*
 * Query parameters for product classifications: page number and size, Id and description filters,
 * plus the NaoListarJaAgrupados flag and a grouping Id passed along with them.
 */
using GestaoMetas.Models.API.Input;

namespace GestaoMetas.Models.Pesquisas
{
    public class ClassificacaoProdutoQuery : IQueryApi
    {
        public int Pagina { get; set; }
        public int Tamanho { get; set; }
        public int Id { get; set; }
        public string Descricao { get; set; }
        public bool NaoListarJaAgrupados { get; set; }
        public int AgrupamentoProdutoId { get; set; }
    }
}
