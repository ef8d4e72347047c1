// Part of the DevExpress stand-in: look settings of bars and docking (held only).
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
