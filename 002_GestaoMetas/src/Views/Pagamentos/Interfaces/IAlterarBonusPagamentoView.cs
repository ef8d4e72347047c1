/*
 * Modal dialog loaded with a BonusViewModel through CarregarRegistro, which it exposes again
 * through its BonusViewModel property.
 */
using GestaoMetas.Models.Pagamentos.Bonus;

namespace GestaoMetas.Views.Pagamentos.Interfaces
{
    public interface IAlterarBonusPagamentoView : IViewDialogBase
    {
        BonusViewModel BonusViewModel { get; }

        void CarregarRegistro(BonusViewModel bonusViewModel);
    }
}
