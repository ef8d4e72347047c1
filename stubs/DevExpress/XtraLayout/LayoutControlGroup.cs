// Part of the DevExpress stand-in: a group of layout items, with or without a captioned border.
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : BaseLayoutItem
    {
        bool groupBordersVisible = true;

        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }

        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get { return groupBordersVisible; } set { groupBordersVisible = value; Changed(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public bool ExpandButtonVisible { get; set; }
        public GroupStyle GroupStyle { get; set; }
        public OptionsPrintGroup OptionsPrint { get; } = new OptionsPrintGroup();

        internal override Utils.Padding DefaultPadding { get { return new Utils.Padding(owner != null ? 10 : 5); } }
    }
}
