// Part of the DevExpress stand-in: an item whose links are shown in its place.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarLinkContainerItem : BarCustomContainerItem
    {
        internal override void AddToolStripItems(ToolStripItemCollection target, BarItemLink link, bool inMenu)
        {
            BarLinksPresenter.Fill(target, ItemLinks, inMenu);
        }
    }
}
