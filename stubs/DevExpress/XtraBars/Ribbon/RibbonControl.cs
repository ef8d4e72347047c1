// Part of the DevExpress stand-in: the ribbon; its pages show as tabs, each with its groups of buttons.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager, ILinksOwner
    {
        const int ButtonHeight = 56, GroupCaptionHeight = 16;
        readonly ToolStrip captionBar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        RibbonPage selectedPage;
        bool rebuildPending, rebuilding;
        int initCount;

        public RibbonControl()
        {
            Manager = new RibbonBarManager(this);
            Pages = new RibbonPageCollection(this);
            CaptionBarItemLinks = new BarItemLinkCollection(this);
            Dock = DockStyle.Top;
            tabs.SelectedIndexChanged += (s, e) => { if (!rebuilding) selectedPage = tabs.SelectedTab?.Tag as RibbonPage; };
            Controls.Add(tabs);
            Controls.Add(captionBar);
            Height = captionBar.Height + ButtonHeight + GroupCaptionHeight + 36;
        }

        /// <summary>Raised after the ItemClick of any of the ribbon's items.</summary>
        public event ItemClickEventHandler ItemClick;

        public RibbonBarManager Manager { get; }
        public BarItems Items { get { return Manager.Items; } }
        public RibbonPageCollection Pages { get; }
        public BarItemLinkCollection CaptionBarItemLinks { get; }
        /// <summary>
        /// ExpandCollapseItem and SearchEditItem are never shown by this stub, unlike the minimize
        /// button and search box of the DevExpress ribbon.
        /// </summary>
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarEditItem SearchEditItem { get; } = new BarEditItem();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public int MaxItemId { get { return Manager.MaxItemId; } set { Manager.MaxItemId = value; } }
        /// <summary>
        /// MdiMergeStyle is only stored here; no child ribbon is merged, while DevExpress merges
        /// MDI child ribbons according to this style.
        /// </summary>
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; ScheduleRebuild(); } }

        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        void ILinksOwner.OnLinksChanged() { ScheduleRebuild(); }

        /// <summary>Redraws the ribbon from its pages once the current event is over.</summary>
        internal void ScheduleRebuild()
        {
            if (rebuildPending || initCount > 0 || !IsHandleCreated || IsDisposed) return;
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
            rebuilding = true;
            SuspendLayout();
            ToolStripItem[] oldItems = new ToolStripItem[captionBar.Items.Count];
            captionBar.Items.CopyTo(oldItems, 0);
            captionBar.Items.Clear();
            foreach (ToolStripItem i in oldItems) i.Dispose();
            BarLinksPresenter.Fill(captionBar.Items, CaptionBarItemLinks, false);
            captionBar.Visible = captionBar.Items.Count > 0;

            TabPage[] oldPages = new TabPage[tabs.TabPages.Count];
            ((System.Collections.ICollection)tabs.TabPages).CopyTo(oldPages, 0);
            tabs.TabPages.Clear();
            foreach (TabPage p in oldPages) p.Dispose();
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible) continue;
                TabPage tab = new TabPage(page.Text) { Tag = page };
                FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonPageGroup group in page.Groups)
                    if (group.Visible) flow.Controls.Add(CreateGroup(group));
                tab.Controls.Add(flow);
                tabs.TabPages.Add(tab);
                if (page == selectedPage) tabs.SelectedTab = tab;
            }
            selectedPage = tabs.SelectedTab?.Tag as RibbonPage;
            tabs.Visible = tabs.TabPages.Count > 0;
            // The height follows only the caption bar and the tab row; the ribbon cannot be
            // minimized to its page tabs here as it can in DevExpress.
            Height = (captionBar.Visible ? captionBar.Height : 0) + (tabs.Visible ? ButtonHeight + GroupCaptionHeight + 36 : 0);
            ResumeLayout(true);
            rebuilding = false;
        }

        /// <summary>A group: its links as tall buttons over the group's caption.</summary>
        Control CreateGroup(RibbonPageGroup group)
        {
            ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false, Dock = DockStyle.Fill, AutoSize = false, RenderMode = ToolStripRenderMode.System };
            BarLinksPresenter.Fill(strip.Items, group.ItemLinks, false);
            int width = 12;
            foreach (ToolStripItem i in strip.Items)
            {
                if (!(i is ToolStripSeparator))
                {
                    i.AutoSize = false;
                    i.TextImageRelation = TextImageRelation.ImageAboveText;
                    int w = TextRenderer.MeasureText(i.Text ?? "", i.Font).Width + (i is ToolStripDropDownButton ? 26 : 14);
                    i.Size = new Size(Math.Max(w, 48), ButtonHeight);
                }
                width += i.Width + i.Margin.Horizontal;
            }
            Label caption = new Label { Text = group.Text, Dock = DockStyle.Bottom, Height = GroupCaptionHeight, TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText };
            Panel panel = new Panel { Width = Math.Max(width, TextRenderer.MeasureText(group.Text ?? "", caption.Font).Width + 12), Height = ButtonHeight + GroupCaptionHeight + 4, Margin = new Padding(0, 0, 4, 0) };
            panel.Paint += (s, e) => e.Graphics.DrawLine(SystemPens.ControlDark, panel.Width - 1, 2, panel.Width - 1, panel.Height - 3);
            panel.Controls.Add(strip);
            panel.Controls.Add(caption);
            return panel;
        }
    }
}
