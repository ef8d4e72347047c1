/*
 * Modal dialog holding settable ValorAtual, ValorNovo and Percentual. Separate events for value
 * and percentage edits let handlers keep the three consistent, and callers can set
 * PermiteAlterarPercentual.
 */
using System;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public interface IAlterarValorMetaView : IViewDialogBase
    {
        decimal ValorAtual { get; set; }
        decimal ValorNovo { get; set; }
        decimal Percentual { get; set; }
        bool PermiteAlterarPercentual { get; set; }
        event EventHandler SalvarEvent;
        event EventHandler CancelarEvent;
        event EventHandler AlterouPercentualEvent;
        event EventHandler AlterouValorEvent;

        void Cancelar();
        void Salvar();
    }
}
