// Part of the DevExpress stand-in: owns the items and bars of a form; bars show in its BarDockControls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager()
        {
            Items = new BarItems(this);
            Bars = new Bars(this);
        }

        public BarManager(IContainer container) : this() { container?.Add(this); }

        /// <summary>Raised after the ItemClick of any of the manager's items.</summary>
        public event ItemClickEventHandler ItemClick;

        public BarItems Items { get; }
        public Bars Bars { get; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public virtual Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }
        public Font DockWindowTabFont { get; set; }

        public void BeginInit() { }
        public void EndInit() { OnBarsChanged(); }

        internal virtual void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        internal void OnBarsChanged()
        {
            foreach (BarDockControl c in DockControls) c.ScheduleRebuild();
        }
    }
}
