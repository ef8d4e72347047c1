// Part of the DevExpress stand-in: the DevExpress user control, on UserControl.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl { }
}
