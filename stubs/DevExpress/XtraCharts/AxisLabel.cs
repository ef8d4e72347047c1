// Part of the DevExpress stand-in: axis label settings (kept).
namespace DevExpress.XtraCharts
{
    public class AxisLabel
    {
        public bool Visible { get; set; } = true;
    }
}
