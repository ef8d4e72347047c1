/*
 * Tells whether a goal payment is expressed as a percentage (0) or as a fixed amount (1).
 */
using System.ComponentModel;


namespace GestaoMetas.Models.Pagamentos
{
    public enum TipoPagamentoMeta : int
    {
        [Description("Percentual")]
        Percentual = 0,

        [Description("Valor Fixo")]
        ValorFixo = 1,
    }
}
