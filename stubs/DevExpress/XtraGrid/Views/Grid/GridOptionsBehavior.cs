// Part of the DevExpress stand-in: whether a grid view's cells can be edited.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        internal Action Changed;
        bool editable = true, readOnly;
        public GridOptionsBehavior() { AutoSelectAllInEditor = true; AllowSortAnimation = DefaultBoolean.Default; }
        public bool Editable { get { return editable; } set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        public bool AutoSelectAllInEditor { get; set; }
        public DefaultBoolean AllowSortAnimation { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }
}
