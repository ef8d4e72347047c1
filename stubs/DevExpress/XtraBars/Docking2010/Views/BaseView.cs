// Part of the DevExpress stand-in: the base of the DocumentManager's views.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        protected BaseView() { }
        protected BaseView(IContainer container) { container?.Add(this); }

        /// <summary>
        /// Held only: this stub draws every style alike, while DevExpress changes the view's look
        /// by it.
        /// </summary>
        public DockingViewStyle Style { get; set; }

        /// <summary>Starts showing the MDI children of the form.</summary>
        internal abstract void Attach(Form mdiParent);
        internal abstract void Detach();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
