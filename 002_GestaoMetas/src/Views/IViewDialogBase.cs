/*
 * Adds modal display and DialogResult to IViewBase, with signatures a WinForms Form already
 * provides.
 */
using System.Windows.Forms;

namespace GestaoMetas.Views
{
    public interface IViewDialogBase : IViewBase
    {
        DialogResult DialogResult { get; set; }

        DialogResult ShowDialog(IWin32Window owner);
        DialogResult ShowDialog();
        void Close();
    }
}
