// Part of the DevExpress stand-in: a column of a grid view: which field it shows and how.
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        string caption = "", fieldName = "";
        int visibleIndex = -1, width = 75;
        internal bool autoIndex;
        ColumnSortOrder sortOrder;
        RepositoryItem columnEdit;
        UnboundColumnType unboundType;
        internal ColumnView view;

        public GridColumn()
        {
            DisplayFormat = new FormatInfo();
            OptionsColumn = new OptionsColumn(this);
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            Summary = new GridSummaryItemCollection();
            Summary.Changed += (s, e) => Changed();
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public FormatInfo DisplayFormat { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public GridSummaryItemCollection Summary { get; private set; }
        public ColumnSortMode SortMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public UnboundColumnType UnboundType { get { return unboundType; } set { unboundType = value; Changed(); } }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                autoIndex = value;
                visibleIndex = value ? (view != null ? view.NextVisibleIndex() : 0) : -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; autoIndex = false; Changed(); }
        }

        public ColumnSortOrder SortOrder
        {
            get { return view != null ? view.SortInfo.OrderOf(this) : sortOrder; }
            set { if (view != null) view.SortInfo.SetOrder(this, value); else sortOrder = value; }
        }

        internal ColumnSortOrder PendingSortOrder { get { return sortOrder; } }

        /// <summary>The header text: Caption, or the field name in words.</summary>
        internal string GetCaption() { return caption.Length > 0 ? caption : GridData.CaptionOf(fieldName); }

        internal void Changed() { if (view != null) view.LayoutChanged(); }

        public override string ToString() { return GetCaption(); }
    }
}
