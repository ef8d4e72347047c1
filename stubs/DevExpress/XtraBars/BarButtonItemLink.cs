// Part of the DevExpress stand-in: the link of a BarButtonItem.
namespace DevExpress.XtraBars
{
    public class BarButtonItemLink : BarItemLink
    {
        internal BarButtonItemLink(BarButtonItem item) : base(item) { }
        public new BarButtonItem Item { get { return (BarButtonItem)base.Item; } }
    }
}
