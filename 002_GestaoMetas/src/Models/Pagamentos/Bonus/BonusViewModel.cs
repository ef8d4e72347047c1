/*
 * Holds a bonus's payment type and amount. Each setter reports a real change to EditModelBase
 * through MarkPropertyAsModified, so only altered properties are flagged.
 */
using System;

namespace GestaoMetas.Models.Pagamentos.Bonus
{
    public class BonusViewModel : EditModelBase
    {
        private string tipoPagamento;
        private decimal valorBonus;

        public string TipoPagamento
        {
            get => this.tipoPagamento;
            set
            {
                if (string.Equals(this.tipoPagamento, value, StringComparison.Ordinal))
                    return;

                this.tipoPagamento = value;

                this.MarkPropertyAsModified(nameof(TipoPagamento));
            }
        }

        public decimal ValorBonus
        {
            get => this.valorBonus;
            set
            {
                // decimal.Equals compares by value regardless of scale, so changing 10.0 to 10.00
                // is not a change and flags nothing.
                if (decimal.Equals(this.valorBonus, value))
                    return;

                this.valorBonus = value;

                this.MarkPropertyAsModified(nameof(ValorBonus));
            }
        }
    }
}
