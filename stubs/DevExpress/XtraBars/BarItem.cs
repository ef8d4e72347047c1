// Part of the DevExpress stand-in: the base of every bar and ribbon item.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        string caption, badgeText;
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();

        public BarItem() { ImageOptions = new BarItemImageOptions(OnChanged); }

        public event ItemClickEventHandler ItemClick;

        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        /// <summary>
        /// PaintStyle and RibbonStyle are only held here, so Setup always gives an item both its
        /// text and its image. In DevExpress, PaintStyle chooses whether the caption, the image or
        /// both are shown.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemImageToTextAlignment ImageToTextAlignment { get; set; }
        /// <summary>
        /// This is only held here, so ItemClick is raised at once on each click. In DevExpress it
        /// chooses whether ItemClick fires immediately or is postponed.
        /// </summary>
        public BarItemEventFireMode ItemClickFireMode { get; set; }
        public BarManager Manager { get; internal set; }

        /// <summary>Raises ItemClick as a click on the item would.</summary>
        public void PerformClick() { OnClick(links.Count > 0 ? links[0] : null); }

        internal void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        /// <summary>Text shown next to the caption by a Badge.</summary>
        internal string BadgeText { get { return badgeText; } set { badgeText = value; OnChanged(); } }

        internal string DisplayCaption { get { return string.IsNullOrEmpty(badgeText) ? caption : caption + " (" + badgeText + ")"; } }

        internal void OnChanged()
        {
            foreach (BarItemLink l in links.ToArray()) l.OnChanged();
        }

        internal virtual BarItemLink CreateLink() { return new BarItemLink(this); }

        /// <summary>Adds what shows this item through the link to a tool strip or a menu.</summary>
        internal virtual void AddToolStripItems(ToolStripItemCollection target, BarItemLink link, bool inMenu)
        {
            ToolStripItem t = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            Setup(t, inMenu);
            t.Click += (s, e) => OnClick(link);
            target.Add(t);
        }

        internal void Setup(ToolStripItem t, bool inMenu)
        {
            t.Text = DisplayCaption;
            t.Enabled = Enabled;
            t.ToolTipText = Hint ?? SuperTip?.ToString();
            t.Image = ImageOptions.Image ?? ImageOptions.LargeImage;
            if (!inMenu && Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (BarItemLink l in links.ToArray()) l.Collection?.Remove(l);
            base.Dispose(disposing);
        }
    }
}
