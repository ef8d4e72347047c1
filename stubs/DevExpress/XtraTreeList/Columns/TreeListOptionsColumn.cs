// Part of the DevExpress stand-in: what users may do with a tree list column (AllowEdit and ReadOnly are honoured).
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        readonly TreeListColumn owner;
        bool allowEdit = true, readOnly;
        internal TreeListOptionsColumn(TreeListColumn owner) { this.owner = owner; AllowSort = true; }
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; owner.Changed(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; owner.Changed(); } }
        public bool AllowSort { get; set; }
    }
}
