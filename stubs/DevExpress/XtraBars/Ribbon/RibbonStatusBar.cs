// Part of the DevExpress stand-in: the status bar of a ribbon form, showing its item links.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonStatusBar : Control, ILinksOwner
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        bool rebuildPending;

        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            Dock = DockStyle.Bottom;
            Height = strip.Height;
            Controls.Add(strip);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }

        void ILinksOwner.OnLinksChanged()
        {
            if (rebuildPending || !IsHandleCreated || IsDisposed) return;
            rebuildPending = true;
            BeginInvoke((Action)(() => { rebuildPending = false; if (!IsDisposed) Rebuild(); }));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        void Rebuild()
        {
            ToolStripItem[] old = new ToolStripItem[strip.Items.Count];
            strip.Items.CopyTo(old, 0);
            strip.Items.Clear();
            foreach (ToolStripItem i in old) i.Dispose();
            BarLinksPresenter.Fill(strip.Items, ItemLinks, false);
        }
    }
}
