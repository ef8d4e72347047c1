// Part of the DevExpress stand-in: a captioned group of item links on a ribbon page.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup : Component, ILinksOwner
    {
        string text;
        bool visible = true;

        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(this); }
        public RibbonPageGroup(string text) : this() { this.text = text; }

        public string Text { get { return text; } set { text = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public string Name { get; set; }
        public bool AllowTextClipping { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonPage Page { get; internal set; }

        void OnChanged() { Page?.OnChanged(); }
        void ILinksOwner.OnLinksChanged() { OnChanged(); }
    }
}
