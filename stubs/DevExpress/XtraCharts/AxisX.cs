// Part of the DevExpress stand-in: the argument axis of an XY diagram.
namespace DevExpress.XtraCharts
{
    public class AxisX : Axis
    {
    }
}
