// Part of the DevExpress stand-in: a chart shown plainly: a legend of its series and a grid of the points (argument and each series' value).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        /// <summary>
        /// PaletteName is never read. A series without its own view color takes one of these six
        /// colors by its index, so the seventh series repeats SteelBlue. DevExpress instead picks
        /// the palette by PaletteName.
        /// </summary>
        static readonly Color[] Palette = { Color.SteelBlue, Color.SeaGreen, Color.DarkOrange, Color.Firebrick, Color.MediumPurple, Color.Goldenrod };

        readonly Panel legend = new Panel { Dock = DockStyle.Top, Height = 26 };
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window
        };
        object dataSource;
        bool initializing;

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            legend.Paint += PaintLegend;
            Controls.Add(grid);
            Controls.Add(legend);
        }

        public SeriesCollection Series { get; }
        public Diagram Diagram { get; set; }
        public string PaletteName { get; set; }

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set { initializing = true; Series.Clear(); Series.AddRange(value); initializing = false; Rebuild(); }
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; Rebuild(); } }

        /// <summary>Shows the points again (the stand-in has no animation).</summary>
        public void Animate() { Rebuild(); }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }

        Color ColorOf(Series s)
        {
            var c = s.View != null ? s.View.Color : Color.Empty;
            return c.IsEmpty || c.A == 0 ? Palette[Series.IndexOf(s) % Palette.Length] : c;
        }

        void PaintLegend(object sender, PaintEventArgs e)
        {
            int x = 6;
            foreach (var s in Series)
            {
                using (var brush = new SolidBrush(ColorOf(s))) e.Graphics.FillRectangle(brush, x, 8, 10, 10);
                x += 14;
                var text = s.Name ?? "";
                TextRenderer.DrawText(e.Graphics, text, Font, new Point(x, 6), ForeColor);
                x += TextRenderer.MeasureText(text, Font).Width + 12;
            }
        }

        /// <summary>Reads the points of every series from DataSource into one row per argument.</summary>
        internal void Rebuild()
        {
            if (initializing) return;
            legend.Invalidate();
            var table = new DataTable();
            var bound = Series.Where(s => !string.IsNullOrEmpty(s.ArgumentDataMember) && s.ValueDataMembers.Count > 0).ToList();
            var list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IEnumerable;
            if (list != null && bound.Count > 0)
            {
                var props = ListBindingHelper.GetListItemProperties(dataSource);
                var argColumn = table.Columns.Add(bound[0].ArgumentDataMember, typeof(object));
                var columns = new Dictionary<Tuple<Series, string>, DataColumn>();
                foreach (var s in bound)
                    foreach (var member in s.ValueDataMembers)
                        columns[Tuple.Create(s, member)] = table.Columns.Add(s.ValueDataMembers.Count == 1 ? s.Name : s.Name + " (" + member + ")", typeof(object));
                var rows = new Dictionary<object, DataRow>();
                foreach (var item in list)
                    foreach (var s in bound)
                    {
                        var argument = props.Find(s.ArgumentDataMember, true)?.GetValue(item) ?? DBNull.Value;
                        // Items with equal arguments share one row, so a later item overwrites an
                        // earlier one's values, whereas a DevExpress chart keeps each item as its
                        // own point.
                        if (!rows.TryGetValue(argument, out var row))
                        {
                            row = table.NewRow();
                            row[argColumn] = argument;
                            table.Rows.Add(row);
                            rows[argument] = row;
                        }
                        foreach (var member in s.ValueDataMembers)
                            row[columns[Tuple.Create(s, member)]] = props.Find(member, true)?.GetValue(item) ?? DBNull.Value;
                    }
            }
            grid.DataSource = table;
            foreach (var s in bound)
                foreach (DataGridViewColumn column in grid.Columns)
                    if (column.Name == s.Name || column.Name.StartsWith(s.Name + " (")) column.DefaultCellStyle.ForeColor = ColorOf(s);
        }
    }
}
