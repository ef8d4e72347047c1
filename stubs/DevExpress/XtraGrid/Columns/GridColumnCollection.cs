// Part of the DevExpress stand-in: the columns of a view; columns["Field"] finds one by FieldName (or Name).
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName]
        {
            // A field name that matches no column falls back to a column Name; DevExpress keeps
            // that lookup in ColumnByName.
            get { return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); }
        }

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.view = view;
            if (item.autoIndex) { item.autoIndex = false; item.VisibleIndex = view.NextVisibleIndex(item); }
            if (item.PendingSortOrder != DevExpress.Data.ColumnSortOrder.None) view.SortInfo.SetOrder(item, item.PendingSortOrder);
            view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            var c = this[index];
            base.RemoveItem(index);
            c.view = null;
            view.SortInfo.SetOrder(c, DevExpress.Data.ColumnSortOrder.None);
            view.LayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.view = null;
            base.ClearItems();
            view.SortInfo.Clear();
            view.LayoutChanged();
        }
    }
}
