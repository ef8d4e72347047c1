// Part of the DevExpress stand-in: border settings of a series view (kept).
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class RectangularBorder
    {
        public Color Color { get; set; }
    }
}
