// Part of the DevExpress stand-in: the value axis of an XY diagram.
namespace DevExpress.XtraCharts
{
    public class AxisY : Axis
    {
    }
}
