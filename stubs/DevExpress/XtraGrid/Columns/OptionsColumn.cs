// Part of the DevExpress stand-in: what users may do with a column.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        readonly GridColumn owner;
        bool allowEdit = true, readOnly, showCaption = true;
        DefaultBoolean allowSort = DefaultBoolean.Default;
        internal OptionsColumn(GridColumn owner) { this.owner = owner; AllowMove = true; AllowSize = true; AllowGroup = DefaultBoolean.Default; }

        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; owner.Changed(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; owner.Changed(); } }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; owner.Changed(); } }
        public DefaultBoolean AllowSort { get { return allowSort; } set { allowSort = value; owner.Changed(); } }
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowSize { get; set; }
    }
}
