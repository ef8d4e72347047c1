// Part of the DevExpress stand-in: what an XtraMessageBox shows (text, caption, icon, buttons, auto-close).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraMessageBoxArgs
    {
        public string Caption { get; set; } = "";
        public string Text { get; set; } = "";
        public Icon Icon { get; set; }
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK };
        public AutoCloseOptions AutoCloseOptions { get; } = new AutoCloseOptions();

        /// <summary>Raised with the dialog before it is shown.</summary>
        public event EventHandler<XtraMessageShowingArgs> Showing;

        internal void RaiseShowing(XtraMessageShowingArgs e) { Showing?.Invoke(this, e); }
    }
}
