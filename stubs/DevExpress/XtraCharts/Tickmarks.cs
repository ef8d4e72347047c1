// Part of the DevExpress stand-in: axis tickmark settings (kept).
namespace DevExpress.XtraCharts
{
    public class Tickmarks
    {
        public bool Visible { get; set; } = true;
        public bool MinorVisible { get; set; } = true;
    }
}
