// Part of the DevExpress stand-in: an extra argument axis a series view can name.
using System.ComponentModel;

namespace DevExpress.XtraCharts
{
    public class SecondaryAxisX : AxisX, ISupportInitialize
    {
        public int AxisID { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
