/*
 * Contract for WinForms message boxes that return the button the user chose as a DialogResult. One
 * overload adds an autoCloseTime argument.
 */
using System.Windows.Forms;

namespace GestaoMetas.Services.Comuns
{
    public interface IMessageBoxService
    {
        DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon messageBoxIcon, int autoCloseTime);
        DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon messageBoxIcon);
    }
}
