// Part of the DevExpress stand-in: base of series views; Color marks the series in the chart's legend and grid.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public abstract class SeriesViewBase : ISupportInitialize
    {
        public Color Color { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
