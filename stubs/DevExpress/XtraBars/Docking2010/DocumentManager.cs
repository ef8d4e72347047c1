// Part of the DevExpress stand-in: shows the MDI children of its MdiParent through its View (tabs for a TabbedView).
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        Form mdiParent;
        BaseView view;

        public DocumentManager() { }
        public DocumentManager(IContainer container) : this() { container?.Add(this); }

        public Form MdiParent { get { return mdiParent; } set { view?.Detach(); mdiParent = value; Attach(); } }
        public BaseView View { get { return view; } set { view?.Detach(); view = value; Attach(); } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public IDXMenuManager MenuManager { get; set; }

        void Attach()
        {
            if (mdiParent != null && view != null) view.Attach(mdiParent);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
