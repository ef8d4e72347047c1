// Part of the DevExpress stand-in: the message box form, given before it is shown.
using System;

namespace DevExpress.XtraEditors
{
    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(XtraForm form) { Form = form; }
        public XtraForm Form { get; }
    }
}
