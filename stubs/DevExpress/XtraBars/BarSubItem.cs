// Part of the DevExpress stand-in: an item that opens a drop-down menu of its links.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarSubItem : BarCustomContainerItem
    {
        /// <summary>
        /// This is only held here. In DevExpress, a true value shows the item's caption at the top
        /// of its sub menu.
        /// </summary>
        public bool ShowMenuCaption { get; set; }

        internal override BarItemLink CreateLink() { return new BarSubItemLink(this); }

        internal override void AddToolStripItems(ToolStripItemCollection target, BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            Setup(t, inMenu);
            BarLinksPresenter.Fill(t.DropDownItems, ItemLinks, true);
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                BarLinksPresenter.Fill(t.DropDownItems, ItemLinks, true);
            };
            target.Add(t);
        }
    }
}
