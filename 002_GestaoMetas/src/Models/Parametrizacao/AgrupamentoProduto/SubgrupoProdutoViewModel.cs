/*
 * Plain data record for a product subgroup: Id, description and integration reference.
 */
namespace GestaoMetas.Models.Parametrizacao.AgrupamentoProduto
{
    public class SubgrupoProdutoViewModel
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public string ReferenciaIntegracaoId { get; set; }
    }
}
