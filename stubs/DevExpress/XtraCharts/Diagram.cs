// Part of the DevExpress stand-in: base of chart diagrams.
namespace DevExpress.XtraCharts
{
    public abstract class Diagram
    {
    }
}
