// Part of the DevExpress stand-in: a scrollable list of group and item headers; expanded items show their content containers under them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControl : Panel, ISupportInitialize
    {
        const int HeaderHeight = 32, Indent = 16;
        readonly List<KeyValuePair<AccordionControlElement, Rectangle>> headers = new List<KeyValuePair<AccordionControlElement, Rectangle>>();
        AccordionControlElement pressed;
        Font groupFont;
        bool arranging;
        int initCount;

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(this, null);
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
        }

        public AccordionControlElementCollection Elements { get; }
        public AccordionControlAppearances Appearance { get; } = new AccordionControlAppearances();
        /// <summary>
        /// OptionsMinimizing and the settings from AllowItemSelection to ShowToolTips are only
        /// stored in this stub and nothing reads them, whereas DevExpress uses them for minimizing,
        /// item selection, animation, expand mode, root display, scroll bars and tooltips.
        /// </summary>
        public AccordionOptionsMinimizing OptionsMinimizing { get; } = new AccordionOptionsMinimizing();
        public bool ExpandGroupOnHeaderClick { get; set; } = true;
        public bool ExpandItemOnHeaderClick { get; set; } = true;
        public bool AllowItemSelection { get; set; }
        public AnimationType AnimationType { get; set; }
        public ExpandElementMode ExpandElementMode { get; set; }
        public AccordionControlRootDisplayMode RootDisplayMode { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public bool ShowToolTips { get; set; }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; OnElementsChanged(); } }

        internal void OnElementsChanged()
        {
            if (initCount > 0) return;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (arranging || initCount > 0) return;
            arranging = true;
            try { Arrange(); } finally { arranging = false; }
        }

        /// <summary>Lays the headers out top-down and places the containers of expanded items under theirs.</summary>
        void Arrange()
        {
            headers.Clear();
            HashSet<Control> shown = new HashSet<Control>();
            int y = 0, width = ClientSize.Width;
            foreach (AccordionControlElement el in Elements) Place(el, ref y, width, shown);
            foreach (Control c in Controls) if (c is AccordionContentContainer && !shown.Contains(c)) c.Visible = false;
            AutoScrollMinSize = new Size(0, y);
        }

        void Place(AccordionControlElement el, ref int y, int width, HashSet<Control> shown)
        {
            headers.Add(new KeyValuePair<AccordionControlElement, Rectangle>(el, new Rectangle(0, y, width, HeaderHeight)));
            y += HeaderHeight;
            if (!el.Expanded) return;
            AccordionContentContainer c = el.ContentContainer;
            if (c != null)
            {
                if (c.Parent != this) Controls.Add(c);
                c.SetBounds(0, y + AutoScrollPosition.Y, width, c.Height);
                c.Visible = true;
                shown.Add(c);
                y += c.Height;
            }
            foreach (AccordionControlElement child in el.Elements) Place(child, ref y, width, shown);
        }

        int LevelOf(AccordionControlElement el)
        {
            int level = 0;
            for (AccordionControlElement p = el.OwnerElement; p != null; p = p.OwnerElement) level++;
            return level;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (KeyValuePair<AccordionControlElement, Rectangle> h in headers)
            {
                AccordionControlElement el = h.Key;
                Rectangle r = h.Value;
                r.Offset(0, AutoScrollPosition.Y);
                if (!r.IntersectsWith(e.ClipRectangle)) continue;
                bool group = el.Style == ElementStyle.Group;
                // Only the font of the Normal state is taken from the appearances here; back and
                // text colors are fixed system colors, and there is no hover or pressed look,
                // unlike DevExpress.
                AppearanceObject a = group ? Appearance.Group.Normal : Appearance.Item.Normal;
                if (groupFont == null) groupFont = new Font(Font, FontStyle.Bold);
                Font font = a.Options.UseFont ? a.Font : group ? groupFont : Font;
                using (Brush back = new SolidBrush(group ? SystemColors.Control : BackColor))
                    e.Graphics.FillRectangle(back, r);
                int x = 8 + LevelOf(el) * Indent;
                if (el.ImageOptions.Image != null)
                {
                    e.Graphics.DrawImage(el.ImageOptions.Image, new Rectangle(x, r.Y + (r.Height - 16) / 2, 16, 16));
                    x += 20;
                }
                Rectangle textRect = new Rectangle(x, r.Y, r.Width - x - 20, r.Height);
                TextRenderer.DrawText(e.Graphics, el.Text, font, textRect, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                if (el.Elements.Count > 0 || el.ContentContainer != null)
                    TextRenderer.DrawText(e.Graphics, el.Expanded ? "▴" : "▾", font, new Rectangle(r.Right - 20, r.Y, 16, r.Height), ForeColor, TextFormatFlags.VerticalCenter);
                e.Graphics.DrawLine(SystemPens.ControlLight, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
            }
        }

        AccordionControlElement HitTest(Point p)
        {
            p.Offset(0, -AutoScrollPosition.Y);
            foreach (KeyValuePair<AccordionControlElement, Rectangle> h in headers)
                if (h.Value.Contains(p)) return h.Key;
            return null;
        }

        /// <summary>A press on a header; when a MouseDown handler runs a drag that eats the release, the press counts as a click.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = e.Button == MouseButtons.Left ? HitTest(e.Location) : null;
            base.OnMouseDown(e);
            if (pressed != null && MouseButtons == MouseButtons.None) ClickHeader(HitTest(PointToClient(MousePosition)));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (pressed != null && e.Button == MouseButtons.Left) ClickHeader(HitTest(e.Location));
        }

        void ClickHeader(AccordionControlElement el)
        {
            if (el == null || el != pressed) { pressed = null; return; }
            pressed = null;
            // Expanding one element here leaves the others as they are, since ExpandElementMode is
            // not applied, unlike DevExpress, where that setting decides whether other elements
            // collapse.
            bool expand = el.Style == ElementStyle.Group ? ExpandGroupOnHeaderClick : ExpandItemOnHeaderClick;
            if (expand && (el.Elements.Count > 0 || el.ContentContainer != null)) el.Expanded = !el.Expanded;
            el.OnClick();
        }

        static object dragData;

        /// <summary>Starts a drag; the dragged object reaches DragEnter/DragOver/DragDrop of accordion controls even where the platform's drag drops it (Mono).</summary>
        public new DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects)
        {
            dragData = data;
            try { return base.DoDragDrop(data, allowedEffects); }
            finally { dragData = null; }
        }

        DragEventArgs WithDragData(DragEventArgs e)
        {
            if (dragData == null || dragData is IDataObject || e.Data?.GetData(dragData.GetType()) != null) return e;
            return new DragEventArgs(new DataObject(dragData), e.KeyState, e.X, e.Y, e.AllowedEffect, e.Effect);
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            DragEventArgs e = WithDragData(drgevent);
            base.OnDragEnter(e);
            drgevent.Effect = e.Effect;
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            DragEventArgs e = WithDragData(drgevent);
            base.OnDragOver(e);
            drgevent.Effect = e.Effect;
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            DragEventArgs e = WithDragData(drgevent);
            base.OnDragDrop(e);
            drgevent.Effect = e.Effect;
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Invalidate();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            Invalidate();
        }
    }
}
