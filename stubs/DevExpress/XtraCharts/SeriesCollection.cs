// Part of the DevExpress stand-in: the series of a chart, also found by name.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraCharts
{
    public class SeriesCollection : Collection<Series>
    {
        readonly ChartControl chart;
        internal SeriesCollection(ChartControl chart) { this.chart = chart; }

        public Series this[string name] { get { return this.FirstOrDefault(s => s.Name == name); } }

        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Chart = chart;
            chart.Rebuild();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Chart = null;
            base.RemoveItem(index);
            chart.Rebuild();
        }

        protected override void ClearItems()
        {
            foreach (var s in this) s.Chart = null;
            base.ClearItems();
            chart.Rebuild();
        }
    }
}
