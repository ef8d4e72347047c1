// Part of the DevExpress stand-in: an item that holds links of other items (sub menus, link containers).
namespace DevExpress.XtraBars
{
    public class BarCustomContainerItem : BarItem, ILinksOwner
    {
        public BarCustomContainerItem()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }

        void ILinksOwner.OnLinksChanged() { OnChanged(); }

        internal override BarItemLink CreateLink() { return new BarCustomContainerItemLink(this); }
    }
}
