/*
 * Pairs a monthly period id with a branch id to scope a payment rule.
 */
namespace GestaoMetas.Models.Pagamentos
{
    public class PeriodoFilialRegraPagamentoInputModel
    {
        public int PeriodoMensalId { get; set; }
        public int FilialId { get; set; }
    }
}
