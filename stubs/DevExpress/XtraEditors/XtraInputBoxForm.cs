// Part of the DevExpress stand-in: the dialog that XtraInputBox.Show shows.
namespace DevExpress.XtraEditors
{
    public class XtraInputBoxForm : XtraForm
    {
    }
}
