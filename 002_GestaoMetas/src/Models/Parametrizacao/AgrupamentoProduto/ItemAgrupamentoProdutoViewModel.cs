/*
 * One selectable entry in a product grouping, linking its own Id to the referenced record's
 * ReferenciaId and integration reference.
 */
namespace GestaoMetas.Models.Parametrizacao.AgrupamentoProduto
{
    public class ItemAgrupamentoProdutoViewModel
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public int ReferenciaId { get; set; }
        public string ReferenciaIntegracaoId { get; set; }
        public bool Selecionado { get; set; }
    }
}
