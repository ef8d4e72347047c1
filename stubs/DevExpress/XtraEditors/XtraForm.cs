// Part of the DevExpress stand-in: the DevExpress form, on Form.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject();
            AppearanceApplier.Bind(Appearance, this);
            IconOptions = new FormIconOptions(this);
        }

        public AppearanceObject Appearance { get; }
        public FormIconOptions IconOptions { get; }
        public FormBorderEffect FormBorderEffect { get; set; }
    }
}
