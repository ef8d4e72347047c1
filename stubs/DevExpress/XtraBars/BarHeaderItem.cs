// Part of the DevExpress stand-in: a caption line heading the links under it in a menu.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarHeaderItem : BarItem
    {
        public DefaultBoolean MultiColumn { get; set; }

        internal override void AddToolStripItems(ToolStripItemCollection target, BarItemLink link, bool inMenu)
        {
            ToolStripLabel t = new ToolStripLabel();
            Setup(t, inMenu);
            t.Font = new Font(t.Font, FontStyle.Bold);
            target.Add(t);
        }
    }
}
