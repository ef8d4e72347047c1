/*
 * Adds change tracking, undo, confirm and a wait indicator to modal views.
 */
namespace GestaoMetas.Views
{
    public interface IViewDialogEdit : IViewDialogBase
    {
        bool IsChanged { get; }

        void UndoChanges();
        void ConfirmChanges();
        void ShowAwait();
        void CloseAwait();
    }
}
