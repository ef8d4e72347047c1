/*
 * Shows messages through the DevExpress XtraMessageBox while taking WinForms MessageBox-style
 * arguments. The buttons enum becomes a list of DialogResult buttons, and the icon enum is
 * converted. A Showing handler sets the dialog font before display. The DialogResult of the button
 * the user clicks is returned.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace GestaoMetas.Services.Comuns
{
    public class MessageBoxService : IMessageBoxService
    {
        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon messageBoxIcon, int autoCloseTime)
        {
            var args = new XtraMessageBoxArgs();
            
            args.Caption = caption;

            // A zero or negative autoCloseTime leaves the auto-close options at their defaults;
            // the four-argument Show passes 0 for this.
            if(autoCloseTime > 0)
                args.AutoCloseOptions.Delay = autoCloseTime;

            args.Text = text;
            args.Buttons = ObterDialogResult(buttons);
            args.Icon = XtraMessageBox.MessageBoxIconToIcon(messageBoxIcon);
            // Every Show subscribes this handler on a fresh args object, so the font applies to
            // each dialog this service opens.
            args.Showing += Args_Showing;
            return XtraMessageBox.Show(args);
        }

        private void Args_Showing(object sender, XtraMessageShowingArgs e)
        {            
            e.Form.Appearance.Font = new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Regular);
        }

        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon messageBoxIcon)
        {
           return Show(text, caption, buttons, messageBoxIcon, 0);
        }

        private DialogResult[] ObterDialogResult(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    return new DialogResult[] { DialogResult.OK };
                case MessageBoxButtons.OKCancel:
                    return new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore:
                    return new DialogResult[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel:
                    return new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo:
                    return new DialogResult[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel:
                    return new DialogResult[] { DialogResult.Retry, DialogResult.Cancel };
                // Any other enum value falls back to a single OK button.
                default:
                    return new DialogResult[] { DialogResult.OK };
            }
        }
    }
}
