/*
 * A campaign range from Inicio to Termino, with a payment type and value plus a bonus payment type
 * and value.
 */
namespace GestaoMetas.Models.Definicao.Campanha
{
    public class MetaCampanhaFaixaViewModel
    {
        public decimal Inicio { get; set; }
        public decimal Termino { get; set; }
        public string TipoPagamento { get; set; }
        public decimal ValorPagamento { get; set; }
        public string BonusTipoPagamento { get; set; }
        public decimal BonusValorPagamento { get; set; }
    }
}
