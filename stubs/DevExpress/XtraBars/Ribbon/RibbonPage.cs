// Part of the DevExpress stand-in: a ribbon page (a tab) with its groups.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPage : Component
    {
        string text;
        bool visible = true;

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { this.text = text; }

        public string Text { get { return text; } set { text = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }

        internal void OnChanged() { Ribbon?.ScheduleRebuild(); }
    }
}
