// Part of the DevExpress stand-in: the summaries of a column or of a view's groups.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        internal event EventHandler Changed;
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, GridSummaryItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}
