// Part of the DevExpress stand-in: the tile view: its rows drawn as a vertical list of tiles laid out by TileTemplate.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    /// <summary>
    /// Tiles are stacked in one vertical column here, and the Orientation, LayoutMode, RowCount and
    /// group settings of OptionsTiles are not read; in DevExpress those options decide how tiles
    /// are arranged.
    /// </summary>
    public class TileView : ColumnView
    {
        TilePanel panel;

        public TileView()
        {
            OptionsTiles = new TileViewOptionsTiles { Changed = LayoutChanged };
            TileColumns = new Collection<TableColumnDefinition>();
            TileRows = new Collection<TableRowDefinition>();
            TileTemplate = new Collection<TileViewItemElement>();
        }

        public TileViewOptionsTiles OptionsTiles { get; private set; }
        public Collection<TableColumnDefinition> TileColumns { get; private set; }
        public Collection<TableRowDefinition> TileRows { get; private set; }
        public Collection<TileViewItemElement> TileTemplate { get; private set; }

        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemClickEventHandler ItemDoubleClick;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;

        internal override Control FocusTarget { get { return panel; } }

        internal override void BuildControl(Panel host)
        {
            panel = new TilePanel(this) { Dock = DockStyle.Fill };
            host.Controls.Add(panel);
            LayoutChanged();
        }

        internal override void LayoutChanged()
        {
            if (panel == null || IsInitializing) return;
            var o = OptionsTiles;
            panel.AutoScrollMinSize = new Size(0, o.Padding.Vertical + RowCount * (o.ItemSize.Height + o.IndentBetweenItems));
            panel.Invalidate();
        }

        internal override void OnRowsChanged() { LayoutChanged(); }
        internal override void OnFocusedRowShown() { if (panel != null) panel.Invalidate(); }

        Rectangle TileBounds(int rowHandle)
        {
            var o = OptionsTiles;
            int w = Math.Max(20, panel.ClientSize.Width - o.Padding.Horizontal);
            return new Rectangle(o.Padding.Left, o.Padding.Top + panel.AutoScrollPosition.Y + rowHandle * (o.ItemSize.Height + o.IndentBetweenItems), w, o.ItemSize.Height);
        }

        int TileAt(Point p)
        {
            for (int h = 0; h < RowCount; h++) if (TileBounds(h).Contains(p)) return h;
            return GridControl.InvalidRowHandle;
        }

        // Offsets of rows (or columns) of a tile, from their lengths when TileRows/TileColumns give them, else equal parts.
        static float[] Split(IList<double> lengths, int count, float size)
        {
            var l = Enumerable.Range(0, count).Select(i => i < lengths.Count && lengths[i] > 0 ? lengths[i] : 1d).ToArray();
            double total = l.Sum();
            var edges = new float[count + 1];
            for (int i = 0; i < count; i++) edges[i + 1] = edges[i] + (float)(size * l[i] / total);
            return edges;
        }

        void Paint(Graphics g)
        {
            if (RowCount == 0)
            {
                var e = new CustomDrawEventArgs(g, panel.ClientRectangle, new AppearanceObject { Font = panel.Font });
                CustomDrawEmptyForeground?.Invoke(this, e);
                return;
            }
            int rows = Math.Max(TileRows.Count, TileTemplate.Select(t => t.RowIndex + 1).DefaultIfEmpty(1).Max());
            int cols = Math.Max(TileColumns.Count, TileTemplate.Select(t => t.ColumnIndex + 1).DefaultIfEmpty(1).Max());
            for (int h = 0; h < RowCount; h++)
            {
                var b = TileBounds(h);
                if (!b.IntersectsWith(panel.ClientRectangle)) continue;
                // Tiles use fixed colors and each element is drawn as text only, while DevExpress
                // paints tiles with its skin and appearance settings and can show element images.
                using (var back = new SolidBrush(h == FocusedRowHandle ? Color.FromArgb(220, 232, 250) : SystemColors.Window))
                    g.FillRectangle(back, b);
                g.DrawRectangle(SystemPens.ControlDark, b.X, b.Y, b.Width - 1, b.Height - 1);
                var ys = Split(TileRows.Select(r => r.Length.Value).ToList(), rows, b.Height - 8);
                var xs = Split(TileColumns.Select(c => c.Length.Value).ToList(), cols, b.Width - 8);
                foreach (var el in TileTemplate)
                {
                    string text = el.Column != null ? GetRowCellDisplayText(h, el.Column) : el.Text;
                    int right = TileTemplate.Count(t => t.RowIndex == el.RowIndex) == 1 ? cols : el.ColumnIndex + 1;
                    var cell = Rectangle.Round(RectangleF.FromLTRB(b.X + 4 + xs[el.ColumnIndex], b.Y + 4 + ys[el.RowIndex], b.X + 4 + xs[right], b.Y + 4 + ys[el.RowIndex + 1]));
                    var font = el.Appearance.Normal.Options.UseFont ? el.Appearance.Normal.Font : panel.Font;
                    TextRenderer.DrawText(g, text, font, cell, SystemColors.ControlText, Flags(el.TextAlignment));
                }
            }
        }

        static TextFormatFlags Flags(TileItemContentAlignment a)
        {
            var f = TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis;
            string n = a.ToString();
            if (n.EndsWith("Center")) f |= TextFormatFlags.HorizontalCenter;
            else if (n.EndsWith("Right")) f |= TextFormatFlags.Right;
            if (n.StartsWith("Middle")) f |= TextFormatFlags.VerticalCenter;
            else if (n.StartsWith("Bottom")) f |= TextFormatFlags.Bottom;
            return f;
        }

        sealed class TilePanel : Panel
        {
            readonly TileView view;

            public TilePanel(TileView view)
            {
                this.view = view;
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
                AutoScroll = true;
                BackColor = SystemColors.Window;
            }

            protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); view.Paint(e.Graphics); }
            protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                Focus();
                int h = view.TileAt(e.Location);
                if (h != GridControl.InvalidRowHandle) view.FocusedRowHandle = h;
            }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                base.OnMouseClick(e);
                int h = view.TileAt(e.Location);
                if (h != GridControl.InvalidRowHandle) view.ItemClick?.Invoke(view, new TileViewItemClickEventArgs(new TileViewItem(h)));
            }

            protected override void OnMouseDoubleClick(MouseEventArgs e)
            {
                base.OnMouseDoubleClick(e);
                view.RaiseDoubleClick(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
                int h = view.TileAt(e.Location);
                if (h != GridControl.InvalidRowHandle) view.ItemDoubleClick?.Invoke(view, new TileViewItemClickEventArgs(new TileViewItem(h)));
            }

            protected override void OnClick(EventArgs e) { base.OnClick(e); view.RaiseClick(e); }
            protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); view.RaiseKeyDown(e); }
        }
    }
}
