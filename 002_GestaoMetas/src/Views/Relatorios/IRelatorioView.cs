/*
 * Declares a report dialog that raises a single filters-button event.
 */
using System;

namespace GestaoMetas.Views.Relatorios
{
    public interface IRelatorioView : IViewDialogBase
    {
        event EventHandler FiltrosBarButtonItemClickEvent;
    }
}
