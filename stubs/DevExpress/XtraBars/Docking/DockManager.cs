// Part of the DevExpress stand-in: the docking manager of a form (its panels dock and auto-hide by themselves).
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) : this() { container?.Add(this); }

        public ContainerControl Form { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public List<AutoHideContainer> AutoHideContainers { get; } = new List<AutoHideContainer>();
        public List<string> TopZIndexControls { get; } = new List<string>();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
