// Part of the DevExpress stand-in: a context menu of links, shown by ShowPopup; clicks raise the items' ItemClick.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, ISupportInitialize, ILinksOwner
    {
        ContextMenuStrip menu;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this() { container?.Add(this); }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowPopup(Point point)
        {
            if (menu == null) menu = new ContextMenuStrip();
            menu.Items.Clear();
            // Shown as a WinForms ContextMenuStrip rebuilt on each call, without reading Manager;
            // DevExpress draws the menu through its manager as a skinned popup.
            BarLinksPresenter.Fill(menu.Items, ItemLinks, true);
            if (menu.Items.Count > 0) menu.Show(point);
        }


        public void BeginInit() { }
        public void EndInit() { }

        void ILinksOwner.OnLinksChanged() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) menu?.Dispose();
            base.Dispose(disposing);
        }
    }
}
