// Part of the DevExpress stand-in: bars side by side.
namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesView : SeriesViewBase
    {
        public RectangularBorder Border { get; } = new RectangularBorder();
    }
}
