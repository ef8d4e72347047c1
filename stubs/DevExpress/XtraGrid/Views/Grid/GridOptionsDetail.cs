// Part of the DevExpress stand-in: master-detail settings of a grid view (EnableMasterViewMode is honoured).
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsDetail
    {
        public GridOptionsDetail() { EnableMasterViewMode = true; ShowDetailTabs = true; ShowEmbeddedDetailIndent = DefaultBoolean.Default; }
        public DetailMode DetailMode { get; set; }
        public bool EnableMasterViewMode { get; set; }
        public bool ShowDetailTabs { get; set; }
        public DefaultBoolean ShowEmbeddedDetailIndent { get; set; }
        public bool SmartDetailExpand { get; set; }
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
    }
}
