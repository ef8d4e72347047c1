// Part of the DevExpress stand-in: the link of an item that holds links (sub menu, link container).
namespace DevExpress.XtraBars
{
    public class BarCustomContainerItemLink : BarItemLink
    {
        internal BarCustomContainerItemLink(BarCustomContainerItem item) : base(item) { }
        public new BarCustomContainerItem Item { get { return (BarCustomContainerItem)base.Item; } }
    }
}
