// Part of the DevExpress stand-in: an extra value axis a series view can name.
using System.ComponentModel;

namespace DevExpress.XtraCharts
{
    public class SecondaryAxisY : AxisY, ISupportInitialize
    {
        public int AxisID { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
