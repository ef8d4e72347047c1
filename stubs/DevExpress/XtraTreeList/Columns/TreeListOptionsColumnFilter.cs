// Part of the DevExpress stand-in: filter settings of a tree list column (held).
using DevExpress.Utils;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumnFilter
    {
        public TreeListOptionsColumnFilter() { AllowAutoFilter = AllowFilter = true; FilterBySortField = DefaultBoolean.Default; }
        public bool AllowAutoFilter { get; set; }
        public bool AllowFilter { get; set; }
        public DefaultBoolean FilterBySortField { get; set; }
    }
}
