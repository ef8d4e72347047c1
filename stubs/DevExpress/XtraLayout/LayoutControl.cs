// Part of the DevExpress stand-in: a panel that places each item's control where the layout says, with labels, group frames and tabs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, ISupportInitialize, XtraEditors.IStyleController
    {
        const int CaptionHeight = 24, TabHeight = 22, Border = 3;

        enum Kind { Frame, Tab, SelectedTab, Label }

        class Mark
        {
            public Kind Kind; public Rectangle Bounds; public string Text; public Font Font;
            public TabbedControlGroup Tabbed; public LayoutControlGroup Page;
        }

        readonly List<Mark> marks = new List<Mark>();
        LayoutControlGroup root;
        int lockCount;
        bool arranging;
        float sx = 1, sy = 1;
        Point scroll;

        public LayoutControl()
        {
            AutoScroll = true;
            ResizeRedraw = true;
            DoubleBuffered = true;
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null) root.owner = null;
                root = value;
                if (root != null) root.owner = this;
                Relayout();
            }
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginUpdate() { lockCount++; }

        public void EndUpdate()
        {
            if (lockCount > 0) lockCount--;
            Relayout();
        }

        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        internal void Relayout()
        {
            if (lockCount == 0) PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (!arranging && lockCount == 0) Arrange();
            base.OnLayout(levent);
        }

        /// <summary>Places every item from Root down; grows the design layout to fill a larger client area.</summary>
        void Arrange()
        {
            arranging = true;
            try
            {
                marks.Clear();
                if (root == null) return;
                Size design = root.Size.IsEmpty ? ClientSize : root.Size;
                // The design layout is scaled up in proportion to fill a larger client area and is
                // never shrunk, while DevExpress sizes items itself from their constraints and
                // content.
                sx = design.Width > 0 ? Math.Max(1f, ClientSize.Width / (float)design.Width) : 1;
                sy = design.Height > 0 ? Math.Max(1f, ClientSize.Height / (float)design.Height) : 1;
                scroll = AutoScrollPosition;
                Place(root, new Rectangle(Point.Empty, design), true);
            }
            finally
            {
                arranging = false;
                Invalidate();
            }
        }

        Rectangle Map(Rectangle r)
        {
            int x = (int)(r.X * sx), y = (int)(r.Y * sy);
            return new Rectangle(x + scroll.X, y + scroll.Y, (int)(r.Right * sx) - x, (int)(r.Bottom * sy) - y);
        }

        static Rectangle Inset(Rectangle r, int left, int top, int right, int bottom)
        {
            return new Rectangle(r.X + left, r.Y + top, Math.Max(0, r.Width - left - right), Math.Max(0, r.Height - top - bottom));
        }

        static Rectangle Child(Rectangle content, BaseLayoutItem item)
        {
            return new Rectangle(content.X + item.Location.X, content.Y + item.Location.Y, item.Size.Width, item.Size.Height);
        }

        Font CaptionFont(BaseLayoutItem item)
        {
            return item.AppearanceItemCaption.Options.UseFont ? item.AppearanceItemCaption.Font : Font;
        }

        void Place(BaseLayoutItem item, Rectangle r, bool visible)
        {
            visible &= item.Visibility != LayoutVisibility.Never;
            var p = item.Padding;
            if (item is TabbedControlGroup tabbed)
            {
                if (visible) marks.Add(new Mark { Kind = Kind.Frame, Bounds = Map(Inset(r, 0, TabHeight + 2, 0, 0)) });
                var selected = tabbed.SelectedTabPage;
                int x = r.X + 2;
                foreach (var page in tabbed.TabPages.OfType<LayoutControlGroup>())
                {
                    int w = TextRenderer.MeasureText(page.Text ?? "", Font).Width + 16;
                    if (visible) marks.Add(new Mark { Kind = page == selected ? Kind.SelectedTab : Kind.Tab, Bounds = Map(new Rectangle(x, r.Y + 2, w, TabHeight)), Text = page.Text, Font = Font, Tabbed = tabbed, Page = page });
                    x += w;
                }
                var content = Inset(r, 12, 33, 12, 12);
                foreach (var page in tabbed.TabPages)
                    Place(page, Child(content, page), visible && page == selected);
            }
            else if (item is LayoutControlGroup group)
            {
                var content = r;
                if (group.Parent is TabbedControlGroup) { }
                else if (group.GroupBordersVisible)
                {
                    bool caption = group.TextVisible;
                    if (visible) marks.Add(new Mark { Kind = Kind.Frame, Bounds = Map(r), Text = caption ? group.Text : null, Font = CaptionFont(group) });
                    content = Inset(r, Border + p.Left, (caption ? CaptionHeight : Border) + p.Top, Border + p.Right, Border + p.Bottom);
                }
                else if (group == root || group.EnableIndentsWithoutBorders == DefaultBoolean.True)
                    content = Inset(r, p.Left, p.Top, p.Right, p.Bottom);
                foreach (var child in group.Items)
                    Place(child, Child(content, child), visible);
            }
            else
            {
                var content = Inset(r, p.Left, p.Top, p.Right, p.Bottom);
                string text = item.TextVisible ? item.Text : null;
                if (item is SimpleLabelItem)
                {
                    if (visible && !string.IsNullOrEmpty(text)) marks.Add(new Mark { Kind = Kind.Label, Bounds = Map(content), Text = text, Font = CaptionFont(item) });
                }
                else if (item is LayoutControlItem li)
                {
                    if (!string.IsNullOrEmpty(text))
                    {
                        var font = CaptionFont(item);
                        Size ts = item.TextSize.Width > 0 && item.TextSize.Height > 0 ? item.TextSize : TextRenderer.MeasureText(text, font);
                        Rectangle label;
                        switch (item.TextLocation)
                        {
                            case Locations.Top:
                                label = new Rectangle(content.X, content.Y, content.Width, ts.Height);
                                content = Inset(content, 0, ts.Height + 2, 0, 0); break;
                            case Locations.Bottom:
                                label = new Rectangle(content.X, content.Bottom - ts.Height, content.Width, ts.Height);
                                content = Inset(content, 0, 0, 0, ts.Height + 2); break;
                            case Locations.Right:
                                label = new Rectangle(content.Right - ts.Width, content.Y, ts.Width, content.Height);
                                content = Inset(content, 0, 0, ts.Width + 5, 0); break;
                            default:
                                label = new Rectangle(content.X, content.Y, ts.Width, content.Height);
                                content = Inset(content, ts.Width + 5, 0, 0, 0); break;
                        }
                        if (visible) marks.Add(new Mark { Kind = Kind.Label, Bounds = Map(label), Text = text, Font = font });
                    }
                    var control = li.Control;
                    if (control != null)
                    {
                        if (control.Parent != this) Controls.Add(control);
                        var bounds = Map(content);
                        // Only MaxSize is applied, and only under Custom constraints; MinSize is
                        // ignored here, unlike DevExpress, which keeps items at least that large.
                        if (li.SizeConstraintsType == SizeConstraintsType.Custom)
                        {
                            if (li.MaxSize.Width > 0) bounds.Width = Math.Min(bounds.Width, li.MaxSize.Width);
                            if (li.MaxSize.Height > 0) bounds.Height = Math.Min(bounds.Height, li.MaxSize.Height);
                        }
                        control.Bounds = bounds;
                        if (li.appliedVisible != visible) { control.Visible = visible; li.appliedVisible = visible; }
                    }
                }
            }
        }

        /// <summary>
        /// Frames, captions, tabs and labels are drawn as plain rectangles and text in fixed system
        /// colors, where DevExpress draws them with its current skin.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            foreach (var m in marks)
            {
                var r = m.Bounds;
                switch (m.Kind)
                {
                    case Kind.Frame:
                        g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                        if (!string.IsNullOrEmpty(m.Text))
                        {
                            var caption = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, CaptionHeight - 4);
                            g.FillRectangle(SystemBrushes.ControlLight, caption);
                            using (var bold = new Font(m.Font, FontStyle.Bold))
                                TextRenderer.DrawText(g, m.Text, bold, caption, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        }
                        break;
                    case Kind.Tab:
                    case Kind.SelectedTab:
                        g.FillRectangle(m.Kind == Kind.SelectedTab ? SystemBrushes.Window : SystemBrushes.Control, r);
                        g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                        TextRenderer.DrawText(g, m.Text, m.Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                        break;
                    case Kind.Label:
                        TextRenderer.DrawText(g, m.Text, m.Font, r, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                        break;
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var tab = marks.FirstOrDefault(m => m.Kind == Kind.Tab && m.Bounds.Contains(e.Location));
            if (tab != null) tab.Tabbed.SelectedTabPage = tab.Page;
        }
    }
}
