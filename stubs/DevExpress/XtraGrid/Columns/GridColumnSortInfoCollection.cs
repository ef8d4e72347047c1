// Part of the DevExpress stand-in: the columns a view sorts by, first key first.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        internal event EventHandler Changed;

        public void AddRange(GridColumnSortInfo[] items) { foreach (var i in items) Add(i); }

        internal ColumnSortOrder OrderOf(GridColumn column)
        {
            var s = this.FirstOrDefault(i => i.Column == column);
            return s == null ? ColumnSortOrder.None : s.SortOrder;
        }

        internal void SetOrder(GridColumn column, ColumnSortOrder order)
        {
            var s = this.FirstOrDefault(i => i.Column == column);
            if (order == ColumnSortOrder.None) { if (s != null) Remove(s); return; }
            if (s == null) { Add(new GridColumnSortInfo(column, order)); return; }
            s.SortOrder = order;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            var old = this.FirstOrDefault(i => i.Column == item.Column);
            if (old != null) { base.RemoveItem(IndexOf(old)); if (index > Count) index = Count; }
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}
