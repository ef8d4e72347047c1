// Part of the DevExpress stand-in: a layout item that shows its Text.
namespace DevExpress.XtraLayout
{
    public class SimpleLabelItem : BaseLayoutItem
    {
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
    }
}
