// Part of the DevExpress stand-in: a view of rows and columns over a data source: rows, row handles, focus, sorting, values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class ColumnView : BaseView
    {
        object dataSource;
        IList list = new object[0];
        IBindingList bindingList;
        List<int> order = new List<int>();
        int readCount;
        int focused = GridControl.InvalidRowHandle;
        bool resetFocus;
        readonly HashSet<int> selected = new HashSet<int>();

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection();
            SortInfo.Changed += (s, e) => { if (!IsInitializing) RefreshData(); };
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event EventHandler SelectionChanged;
        public event EventHandler RowCountChanged;

        /// <summary>
        /// DevExpress's RowCount also counts group rows, while DataRowCount counts only data rows;
        /// this stub has no group rows, so both give the number of rows left after the find filter.
        /// </summary>
        public int RowCount { get { return order.Count; } }
        public int DataRowCount { get { return order.Count; } }
        public bool IsLastVisibleRow { get { return order.Count > 0 && focused == order.Count - 1; } }
        public virtual GridColumn FocusedColumn { get; set; }

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < order.Count && order[rowHandle] < list.Count; }

        public int ViewRowHandleToDataSourceIndex(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? order[rowHandle] : GridControl.InvalidRowHandle;
        }

        public int GetRowHandle(int dataSourceIndex)
        {
            int rowHandle = order.IndexOf(dataSourceIndex);
            return rowHandle < 0 ? GridControl.InvalidRowHandle : rowHandle;
        }

        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                if (value != GridControl.InvalidRowHandle && !IsValidRowHandle(value)) return;
                ChangeFocus(value);
            }
        }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? list[order[rowHandle]] : null; }
        public object GetFocusedRow() { return GetRow(focused); }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return IsValidRowHandle(rowHandle) && column != null ? ListValue(order[rowHandle], column) : null;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return;
            int li = order[rowHandle];
            if (column.UnboundType != UnboundColumnType.Bound)
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, list[li], value, false));
            else if (!GridData.SetValue(list[li], column.FieldName, value)) return;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
            OnRowsChanged();
        }

        /// <summary>A value typed in a cell's editor: CellValueChanging, then the row is written (CellValueChanged).</summary>
        internal void SetValueFromEditor(int rowHandle, GridColumn column, object value)
        {
            value = GridData.ChangeType(value, ValueType(column));
            if (Equals(value, GetRowCellValue(rowHandle, column))) return;
            // DevExpress raises CellValueChanging each time the editor's value changes, before the
            // value is posted. This stub raises it only once, just before the typed value is
            // written, and skips it when the converted value equals the cell's current value.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            SetRowCellValue(rowHandle, column, value);
        }

        internal object ListValue(int listIndex, GridColumn column)
        {
            var row = list[listIndex];
            if (column.UnboundType == UnboundColumnType.Bound) return GridData.GetValue(row, column.FieldName);
            var e = new CustomColumnDataEventArgs(column, row, null, true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value == null ? null : GridData.ChangeType(e.Value, ValueType(column));
        }

        /// <summary>A column's type: its UnboundType, or the type of its field in the list's item properties.</summary>
        internal Type ValueType(GridColumn c)
        {
            switch (c.UnboundType)
            {
                case UnboundColumnType.Bound: return GridData.FieldType(dataSource, c.FieldName);
                case UnboundColumnType.Boolean: return typeof(bool);
                case UnboundColumnType.Decimal: return typeof(decimal);
                case UnboundColumnType.Integer: return typeof(int);
                case UnboundColumnType.DateTime: return typeof(DateTime);
                case UnboundColumnType.String: return typeof(string);
                default: return null;
            }
        }

        /// <summary>Reads the rows again when a list with no change notice was changed in place: the row count is the list's, as it is now.</summary>
        internal void FollowList()
        {
            if (bindingList == null && GridData.ToList(dataSource).Count != readCount) RefreshData();
        }

        /// <summary>The text a cell shows: the column's editor's items, or its DisplayFormat.</summary>
        internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return DisplayText(column, GetRowCellValue(rowHandle, column));
        }

        internal static string DisplayText(GridColumn column, object value)
        {
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            return GridData.Format(value, column.DisplayFormat);
        }

        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || list.IsFixedSize || list.IsReadOnly) return;
            list.RemoveAt(order[rowHandle]);
            if (bindingList == null) RefreshData();
        }

        public void ClearSorting() { SortInfo.Clear(); }

        public void MoveFirst() { if (RowCount > 0) FocusedRowHandle = 0; }
        public void MoveNext() { if (IsValidRowHandle(focused + 1)) FocusedRowHandle = focused + 1; }

        internal int NextVisibleIndex(GridColumn except = null)
        {
            var v = Columns.Where(c => c != except && c.VisibleIndex >= 0).Select(c => c.VisibleIndex);
            return v.Any() ? v.Max() + 1 : 0;
        }

        internal IList<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        /// <summary>Adds a column for each field of the data source's rows (done when the view has no columns).</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            if (dataSource == null) return;
            int i = 0;
            foreach (PropertyDescriptor pd in GridData.ItemProperties(dataSource))
            {
                if (!pd.IsBrowsable || (pd.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(pd.PropertyType))) continue;
                Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName == pd.Name ? GridData.CaptionOf(pd.Name) : pd.DisplayName, Name = "col" + pd.Name, VisibleIndex = i++ });
            }
        }

        internal override void SetDataSource(object source)
        {
            if (bindingList != null) bindingList.ListChanged -= OnListChanged;
            dataSource = source;
            bindingList = GridData.ToList(source) as IBindingList;
            if (bindingList != null) bindingList.ListChanged += OnListChanged;
            selected.Clear();
            if (Columns.Count == 0 && source != null) PopulateColumns();
            resetFocus = true;
            RefreshData();
            RaiseDataSourceChanged();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) OnRowsChanged();
            else RefreshData();
        }

        /// <summary>Reads the data source's rows again, sorts them and keeps the focused row handle in range.</summary>
        public override void RefreshData()
        {
            int oldCount = order.Count, oldFocus = focused;
            list = GridData.ToList(dataSource);
            readCount = list.Count;
            order = Enumerable.Range(0, list.Count).ToList();
            var find = FindText;
            if (!string.IsNullOrEmpty(find))
            {
                var cols = VisibleColumns;
                order = order.Where(i => cols.Any(c => DisplayText(c, ListValue(i, c)).IndexOf(find, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList();
            }
            var keys = SortInfo.Where(s => s.Column.view == this && s.SortOrder != ColumnSortOrder.None).ToList();
            if (keys.Count > 0) order.Sort((a, b) => CompareRows(a, b, keys));
            selected.RemoveWhere(i => i >= list.Count);
            int f = focused;
            if (order.Count == 0) f = GridControl.InvalidRowHandle;
            else if (resetFocus || f < 0) f = 0;
            else if (f >= order.Count) f = order.Count - 1;
            resetFocus = false;
            focused = f;
            OnRowsChanged();
            OnFocusedRowShown();
            if (order.Count != oldCount) RowCountChanged?.Invoke(this, EventArgs.Empty);
            if (f != oldFocus) RaiseFocusedRowChanged(oldFocus, f);
        }

        int CompareRows(int a, int b, List<GridColumnSortInfo> keys)
        {
            foreach (var k in keys)
            {
                object va = ListValue(a, k.Column), vb = ListValue(b, k.Column);
                int r;
                var e = new CustomColumnSortEventArgs(k.Column, list[a], list[b], va, vb);
                if (k.Column.SortMode == ColumnSortMode.Custom && CustomColumnSort != null) CustomColumnSort(this, e);
                if (e.Handled) r = e.Result;
                else if (k.Column.SortMode == ColumnSortMode.DisplayText) r = string.Compare(DisplayText(k.Column, va), DisplayText(k.Column, vb), StringComparison.CurrentCulture);
                else r = GridData.Compare(va, vb);
                if (k.SortOrder == ColumnSortOrder.Descending) r = -r;
                if (r != 0) return r;
            }
            return a.CompareTo(b);
        }

        internal void ChangeFocus(int rowHandle)
        {
            if (rowHandle == focused) return;
            int prev = focused;
            focused = rowHandle;
            OnFocusedRowShown();
            RaiseFocusedRowChanged(prev, rowHandle);
        }

        void RaiseFocusedRowChanged(int prev, int now)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
            if (!MultiSelectEnabled) SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        // Selection: the rows whose selector field is true (CheckBoxSelectorField), else the rows the user selected.
        internal virtual bool MultiSelectEnabled { get { return false; } }
        internal virtual string SelectorField { get { return null; } }
        internal virtual string FindText { get { return null; } }

        internal bool IsRowSelected(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return false;
            var field = SelectorField;
            if (!string.IsNullOrEmpty(field)) return true.Equals(GridData.GetValue(GetRow(rowHandle), field));
            return MultiSelectEnabled ? selected.Contains(order[rowHandle]) : rowHandle == focused;
        }

        internal void SetRowSelected(int rowHandle, bool value, bool raise)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            var field = SelectorField;
            if (!string.IsNullOrEmpty(field)) GridData.SetValue(GetRow(rowHandle), field, value);
            else if (value) selected.Add(order[rowHandle]);
            else selected.Remove(order[rowHandle]);
            if (raise) RaiseSelectionChanged();
        }

        internal void RaiseSelectionChanged()
        {
            OnRowsChanged();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public int[] GetSelectedRows()
        {
            return Enumerable.Range(0, order.Count).Where(IsRowSelected).ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            if (!MultiSelectEnabled) FocusedRowHandle = rowHandle;
            else if (!IsRowSelected(rowHandle)) SetRowSelected(rowHandle, true, true);
        }

        public void ClearSelection()
        {
            if (!MultiSelectEnabled) return;
            foreach (var h in GetSelectedRows()) SetRowSelected(h, false, false);
            RaiseSelectionChanged();
        }

        /// <summary>The rows or their values changed: redraw them.</summary>
        internal abstract void OnRowsChanged();
        /// <summary>The focused row changed: show it (and, in a master view, its details).</summary>
        internal abstract void OnFocusedRowShown();

        internal override void GetTable(out string[] headers, out List<string[]> rows)
        {
            var cols = VisibleColumns;
            headers = cols.Select(c => c.GetCaption()).ToArray();
            rows = Enumerable.Range(0, RowCount).Select(h => cols.Select(c => GetRowCellDisplayText(h, c)).ToArray()).ToList();
        }
    }
}
