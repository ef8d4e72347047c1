// Part of the DevExpress stand-in: a tool bar of links, shown in the BarDockControl of its dock side.
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class Bar : ILinksOwner
    {
        BarDockStyle dockStyle = BarDockStyle.Top;
        bool visible = true;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
            OptionsBar = new BarOptions();
        }

        public BarManager Manager { get; internal set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarOptions OptionsBar { get; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get { return dockStyle; } set { dockStyle = value; Manager?.OnBarsChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; Manager?.OnBarsChanged(); } }
        /// <summary>
        /// CanDockStyle, DockCol, DockRow, FloatLocation and FloatSize are only held here, while
        /// DevExpress uses them to place the bar in a dock row and column or in a floating window.
        /// </summary>
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }

        void ILinksOwner.OnLinksChanged() { Manager?.OnBarsChanged(); }
    }
}
