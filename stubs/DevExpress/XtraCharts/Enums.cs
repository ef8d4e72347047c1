// Part of the DevExpress stand-in: enums of DevExpress.XtraCharts.
namespace DevExpress.XtraCharts
{
    public enum AxisAlignment { Near, Far, Zero }
}
