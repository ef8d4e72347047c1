/*
 * Product listing row whose group, subgroup and category are carried as text rather than Ids,
 * alongside its integration reference.
 */
namespace GestaoMetas.Models.Parametrizacao.AgrupamentoProduto
{
    public class ProdutoViewModel
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public string GrupoPrincipal { get; set; }
        public string Subgrupo { get; set; }
        public string Categoria { get; set; }
        public string ReferenciaIntegracaoId { get; set; }
    }
}
