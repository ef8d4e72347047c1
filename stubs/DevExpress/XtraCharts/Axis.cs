// Part of the DevExpress stand-in: settings shared by chart axes (kept).
namespace DevExpress.XtraCharts
{
    public abstract class Axis
    {
        public string Name { get; set; }
        public AxisAlignment Alignment { get; set; }
        public AxisLabel Label { get; } = new AxisLabel();
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public string VisibleInPanesSerializable { get; set; }
    }
}
