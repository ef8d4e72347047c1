// Part of the DevExpress stand-in: turns item links into tool strip or menu items.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    internal static class BarLinksPresenter
    {
        public static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links, bool inMenu)
        {
            foreach (BarItemLink link in links)
            {
                if (!link.IsShown(inMenu)) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                link.Item.AddToolStripItems(target, link, inMenu);
            }
        }
    }
}
