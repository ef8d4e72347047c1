// Part of the DevExpress stand-in: the link of a BarSubItem.
namespace DevExpress.XtraBars
{
    public class BarSubItemLink : BarCustomContainerItemLink
    {
        internal BarSubItemLink(BarSubItem item) : base(item) { }
        public new BarSubItem Item { get { return (BarSubItem)base.Item; } }
    }
}
