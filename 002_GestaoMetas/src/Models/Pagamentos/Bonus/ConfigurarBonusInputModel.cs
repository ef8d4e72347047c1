/*
 * Request to configure a bonus for a revenue goal: the amount, the payment type, whether it is
 * directed at employees or managers, and the period and branch pairs it applies to.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.Pagamentos.Bonus
{
    public class ConfigurarBonusMetaFaturamentoInputModel
    {
        public int MetaFaturamentoId { get; set; }
        public decimal ValorBonus { get; set; }
        public string TipoPagamento { get; set; }
        public DirecionamentoRegra Direcionamento { get; set; }
        public List<PeriodoFilialRegraPagamentoInputModel> ConfiguracoesRegraPagamento { get; set; } = 
            new List<PeriodoFilialRegraPagamentoInputModel>();

        public enum DirecionamentoRegra
        {
            Funcionario = 0,
            Gerente = 1
        }
    }
}
