// Part of the DevExpress stand-in: a column of a tree list: which field it shows and how.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        string caption = "", fieldName = "";
        int visibleIndex = -1, width = 75;
        internal bool autoIndex;
        internal TreeList treeList;

        public TreeListColumn()
        {
            Format = new FormatInfo();
            OptionsColumn = new TreeListOptionsColumn(this);
            OptionsFilter = new TreeListOptionsColumnFilter();
        }

        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public FormatInfo Format { get; private set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public TreeListOptionsColumnFilter OptionsFilter { get; private set; }
        public TreeList TreeList { get { return treeList; } }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                autoIndex = value && treeList == null;
                visibleIndex = value ? (treeList != null ? treeList.Columns.NextVisibleIndex(this) : 0) : -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; autoIndex = false; Changed(); }
        }

        internal void Changed() { if (treeList != null) treeList.LayoutChanged(); }
    }
}
