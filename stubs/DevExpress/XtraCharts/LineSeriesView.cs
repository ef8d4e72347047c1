// Part of the DevExpress stand-in: a line, optionally on secondary axes named by AxisXName/AxisYName.
namespace DevExpress.XtraCharts
{
    public class LineSeriesView : SeriesViewBase
    {
        public string AxisXName { get; set; }
        public string AxisYName { get; set; }
    }
}
