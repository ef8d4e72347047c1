// Part of the DevExpress stand-in: the component that holds the default look of bars and docking.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class DefaultBarAndDockingController : Component
    {
        public DefaultBarAndDockingController() { }
        public DefaultBarAndDockingController(IContainer container) : this() { container?.Add(this); }

        public BarAndDockingController Controller { get; } = new BarAndDockingController();
    }
}
