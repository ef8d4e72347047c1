// Part of the DevExpress stand-in: layout groups shown as tab pages, one at a time.
using System.Linq;

namespace DevExpress.XtraLayout
{
    public class TabbedControlGroup : BaseLayoutItem
    {
        LayoutControlGroup selectedTabPage;

        public TabbedControlGroup() { TabPages = new LayoutGroupItemCollection(this); }

        public LayoutGroupItemCollection TabPages { get; }

        /// <summary>The page shown; when none is set, the first page.</summary>
        public LayoutControlGroup SelectedTabPage
        {
            get { return selectedTabPage ?? TabPages.OfType<LayoutControlGroup>().FirstOrDefault(); }
            set { selectedTabPage = value; Changed(); }
        }
    }
}
