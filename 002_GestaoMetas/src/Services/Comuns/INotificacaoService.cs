/*
 * Contract for error, information, question and warning dialogs, each returning a DialogResult;
 * only the question dialog takes a button set. Notificacoes is a BindingList, so bound WinForms
 * controls get ListChanged events when it is edited.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Services.Comuns
{
    public interface INotificacaoService
    {
        DialogResult ShowError(string text, string caption);
        DialogResult ShowInformation(string text, string caption);
        DialogResult ShowQuestion(string text, string caption, MessageBoxButtons buttons);
        DialogResult ShowWarning(string text, string caption);

        BindingList<NotificacaoViewModel> Notificacoes { get; }
    }
}
