/*
 * Holds one AgrupamentoProduto row with its id and name, and decimal ValorVenda, VendaProjetada,
 * CrescimentoPercentual and ValorMeta figures.
 */
namespace GestaoMetas.Models
{
    public class ProjecaoMetaAgrupamentoViewModel
    {
        public int AgrupamentoProdutoId { get; set; }
        public string AgrupamentoProduto { get; set; }
        public decimal ValorVenda { get; set; }
        public decimal VendaProjetada { get; set; }
        public decimal CrescimentoPercentual { get; set; }
        public decimal ValorMeta { get; set; }
    }
}
