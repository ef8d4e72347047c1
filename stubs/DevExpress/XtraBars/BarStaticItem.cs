// Part of the DevExpress stand-in: a text shown on a bar or status bar.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        public bool ShowImageInToolbar { get; set; } = true;

        internal override void AddToolStripItems(ToolStripItemCollection target, BarItemLink link, bool inMenu)
        {
            ToolStripLabel t = new ToolStripLabel();
            Setup(t, inMenu);
            target.Add(t);
        }
    }
}
