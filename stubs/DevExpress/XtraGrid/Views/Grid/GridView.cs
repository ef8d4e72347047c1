// Part of the DevExpress stand-in: the grid view, shown with a DataGridView (virtual mode) plus a footer for summaries and a detail area.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        InputDataGridView grid;
        Panel footer, detailPanel;
        Splitter splitter;
        Label detailCaption;
        TextBox findBox;
        bool syncing, builtWithRows;
        GridView shownDetail;
        readonly Dictionary<string, GridView> defaultDetails = new Dictionary<string, GridView>();

        public GridView()
        {
            Appearance = new GridViewAppearances();
            OptionsBehavior = new GridOptionsBehavior { Changed = LayoutChanged };
            OptionsCustomization = new GridOptionsCustomization();
            OptionsDetail = new GridOptionsDetail();
            OptionsFilter = new GridOptionsFilter();
            OptionsFind = new ColumnViewOptionsFind { Changed = LayoutChanged };
            OptionsHint = new GridOptionsHint();
            OptionsMenu = new GridOptionsMenu();
            OptionsSelection = new GridOptionsSelection { Changed = LayoutChanged };
            OptionsView = new GridOptionsView { Changed = LayoutChanged };
            GroupSummary = new GridSummaryItemCollection();
        }

        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public ColumnViewOptionsFind OptionsFind { get; private set; }
        public GridOptionsHint OptionsHint { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        /// <summary>
        /// Held only: with no group rows shown, these items are never computed, unlike DevExpress,
        /// which shows them in group rows.
        /// </summary>
        public GridSummaryItemCollection GroupSummary { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>Held; the stand-in shows no group rows: the grouped columns are sorted first (their SortInfo comes first).</summary>
        public int GroupCount { get; set; }

        public event RowClickEventHandler RowClick;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowCanExpandEventHandler MasterRowExpanding;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetLevelDefaultViewEventHandler MasterRowGetLevelDefaultView;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;

        internal GridView ShownDetailView { get { return shownDetail; } }
        internal override Control FocusTarget { get { return grid; } }

        bool CheckBoxMode { get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; } }
        internal override bool MultiSelectEnabled { get { return OptionsSelection.MultiSelect; } }
        internal override string SelectorField { get { return CheckBoxMode ? OptionsSelection.CheckBoxSelectorField : null; } }
        /// <summary>
        /// The find box shows only when AllowFindPanel is set and FindMode is Always, and no key
        /// opens it. In DevExpress, FindMode only chooses whether search starts while typing or on
        /// Find, AlwaysVisible keeps the panel shown, and Ctrl+F opens it.
        /// </summary>
        bool FindPanelShown { get { return OptionsFind.AllowFindPanel && OptionsFind.FindMode == DevExpress.XtraEditors.FindMode.Always; } }
        internal override string FindText { get { return findBox != null && FindPanelShown ? findBox.Text.Trim() : null; } }

        public bool IsGroupRow(int rowHandle) { return rowHandle < 0 && rowHandle != GridControl.InvalidRowHandle; }

        /// <summary>Group rows are not shown by the stand-in, so there is nothing to expand.</summary>
        public void ExpandGroupLevel(int level) { }

        public override GridColumn FocusedColumn
        {
            get
            {
                var c = grid != null && grid.CurrentCell != null ? grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn : null;
                return c ?? VisibleColumns.FirstOrDefault();
            }
            set
            {
                if (grid == null || value == null || !IsValidRowHandle(FocusedRowHandle)) return;
                var dc = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(d => d.Tag == value);
                if (dc != null) grid.CurrentCell = grid[dc.Index, FocusedRowHandle];
            }
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            if (grid == null) return info;
            var ht = grid.HitTest(pt.X, pt.Y);
            if (ht.ColumnIndex >= 0) info.Column = grid.Columns[ht.ColumnIndex].Tag as GridColumn;
            if (ht.RowIndex >= 0)
            {
                info.RowHandle = ht.RowIndex;
                info.InRow = true;
                info.InRowCell = ht.Type == DataGridViewHitTestType.Cell;
            }
            return info;
        }

        /// <summary>Sizes the columns to their contents.</summary>
        public void BestFitColumns()
        {
            if (grid == null || grid.Columns.Count == 0) return;
            foreach (DataGridViewColumn dc in grid.Columns)
            {
                int w = Math.Max(dc.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true), 40);
                if (grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill) dc.FillWeight = w; else dc.Width = w;
            }
        }

        internal override void BuildControl(Panel host)
        {
            grid = new InputDataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                RowHeadersWidth = 24, RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing,
                BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.None, StandardTab = true,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize
            };
            footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false, BackColor = SystemColors.Control };
            splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
            detailPanel = new Panel { Dock = DockStyle.Bottom, Height = 160, Visible = false };
            detailCaption = new Label { Dock = DockStyle.Top, Height = 18, BackColor = SystemColors.ControlLight };
            detailPanel.Controls.Add(detailCaption);
            findBox = new TextBox { Dock = DockStyle.Top, Visible = false };
            host.Controls.Add(grid);
            host.Controls.Add(findBox);
            host.Controls.Add(footer);
            host.Controls.Add(splitter);
            host.Controls.Add(detailPanel);

            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellParsing += Grid_CellParsing;
            grid.CellValuePushed += Grid_CellValuePushed;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CurrentCellChanged += (s, e) =>
            {
                if (syncing || grid.CurrentCell == null || grid.CurrentCell.RowIndex == FocusedRowHandle) return;
                // only the user moves the focus; the DataGridView moving its current cell by itself is undone
                if (grid.ByUser) ChangeFocus(grid.CurrentCell.RowIndex);
                else if (grid.IsHandleCreated) grid.BeginInvoke((Action)SyncCurrentCell);
            };
            grid.SelectionChanged += (s, e) =>
            {
                if (syncing || !grid.MultiSelect) return;
                for (int h = 0; h < RowCount; h++) SetRowSelected(h, grid.Rows[h].Selected, false);
                RaiseSelectionChanged();
            };
            grid.CellMouseDown += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.Button != MouseButtons.Right) return;
                grid.Focus();
                grid.CurrentCell = grid[e.ColumnIndex, e.RowIndex];
            };
            grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                if (e.Button == MouseButtons.Left && e.ColumnIndex >= 0) ToggleCheck(e.RowIndex, e.ColumnIndex);
                RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex));
            };
            grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            grid.Click += (s, e) => RaiseClick(e);
            grid.MouseDoubleClick += (s, e) => RaiseDoubleClick(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            grid.KeyDown += (s, e) =>
            {
                RaiseKeyDown(e);
                if (!e.Handled && e.KeyCode == Keys.Space && grid.CurrentCell != null) { ToggleCheck(grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex); e.Handled = true; }
            };
            grid.MouseUp += (s, e) => { if (GridControl != null) GridControl.RaiseMouseUp(ToGridControl(e)); };
            grid.Scroll += (s, e) => footer.Invalidate();
            grid.ColumnWidthChanged += (s, e) => footer.Invalidate();
            footer.Paint += Footer_Paint;
            findBox.TextChanged += (s, e) => RefreshData();
            LayoutChanged();
        }

        // Check boxes (the row selector and bool columns) are read-only cells of the DataGridView: a click or Space toggles them here.
        void ToggleCheck(int rowHandle, int columnIndex)
        {
            if (!(grid.Columns[columnIndex] is DataGridViewCheckBoxColumn) || !IsValidRowHandle(rowHandle)) return;
            var c = grid.Columns[columnIndex].Tag as GridColumn;
            if (c == null) SetRowSelected(rowHandle, !IsRowSelected(rowHandle), true);
            else if (CanEdit(c)) SetValueFromEditor(rowHandle, c, !true.Equals(GetRowCellValue(rowHandle, c)));
            grid.InvalidateRow(rowHandle);
        }

        MouseEventArgs ToGridControl(MouseEventArgs e)
        {
            var p = GridControl.PointToClient(grid.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        bool CanEdit(GridColumn c)
        {
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;
        }

        /// <summary>Builds the DataGridView's columns from the view's visible columns.</summary>
        internal override void LayoutChanged()
        {
            if (grid == null || IsInitializing) return;
            FollowList();
            syncing = true;
            try
            {
                if (grid.IsCurrentCellInEditMode) grid.EndEdit();
                grid.Columns.Clear();
                grid.MultiSelect = OptionsSelection.MultiSelect && !CheckBoxMode;
                grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                // Of the view's appearances, only the FocusedRow colors and the Row font reach the
                // DataGridView, and the FocusedRow colors paint every selected row; DevExpress
                // applies its other appearances too.
                if (Appearance.FocusedRow.Options.UseBackColor) grid.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
                if (Appearance.FocusedRow.Options.UseForeColor) grid.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
                if (Appearance.Row.Options.UseFont) grid.DefaultCellStyle.Font = Appearance.Row.Font;
                if (CheckBoxMode)
                {
                    int w = OptionsSelection.CheckBoxSelectorColumnWidth > 0 ? OptionsSelection.CheckBoxSelectorColumnWidth : 30;
                    grid.Columns.Add(new DataGridViewCheckBoxColumn
                    {
                        Width = w, FillWeight = w, ReadOnly = true, Resizable = DataGridViewTriState.False, SortMode = DataGridViewColumnSortMode.NotSortable,
                        HeaderText = OptionsSelection.ShowCheckBoxSelectorInColumnHeader == DefaultBoolean.False ? "" : "\u2714",
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.None
                    });
                }
                foreach (var c in VisibleColumns)
                {
                    var type = ValueType(c);
                    bool check = (type == typeof(bool) || type == typeof(bool?)) && c.ColumnEdit == null;
                    DataGridViewColumn dc = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.Tag = c;
                    dc.HeaderText = c.OptionsColumn.ShowCaption ? c.GetCaption() : "";
                    dc.Width = Math.Max(c.Width, 20);
                    dc.FillWeight = Math.Max(c.Width, 1);
                    dc.MinimumWidth = 20;
                    dc.ReadOnly = check || !CanEdit(c);
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    if (c.AppearanceCell.Options.UseBackColor) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                    if (c.AppearanceHeader.Options.UseFont) dc.HeaderCell.Style.Font = c.AppearanceHeader.Font;
                    var align = c.AppearanceCell.Options.UseTextOptions ? c.AppearanceCell.TextOptions.HAlignment : HorzAlignment.Default;
                    bool numeric = type != null && (Type.GetTypeCode(Nullable.GetUnderlyingType(type) ?? type) >= TypeCode.SByte && Type.GetTypeCode(Nullable.GetUnderlyingType(type) ?? type) <= TypeCode.Decimal);
                    if (align == HorzAlignment.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    else if (align == HorzAlignment.Far || (align == HorzAlignment.Default && numeric)) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    grid.Columns.Add(dc);
                }
                builtWithRows = RowCount > 0;
                if (grid.Columns.Count > 0) grid.RowCount = RowCount;
                findBox.Visible = FindPanelShown;
                footer.Visible = OptionsView.ShowFooter;
            }
            finally { syncing = false; }
            OnRowsChanged();
            OnFocusedRowShown();
        }

        internal override void OnRowsChanged()
        {
            if (grid == null || IsInitializing) return;
            if (!builtWithRows && RowCount > 0) { LayoutChanged(); return; }
            ComputeSummaries();
            syncing = true;
            try
            {
                if (grid.Columns.Count > 0 && grid.RowCount != RowCount)
                {
                    if (grid.IsCurrentCellInEditMode) grid.CancelEdit();
                    grid.RowCount = RowCount;
                }
            }
            finally { syncing = false; }
            foreach (DataGridViewColumn dc in grid.Columns)
            {
                var c = dc.Tag as GridColumn;
                var order = c == null ? ColumnSortOrder.None : c.SortOrder;
                dc.HeaderCell.SortGlyphDirection = order == ColumnSortOrder.Ascending ? SortOrder.Ascending : order == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }
            grid.Invalidate();
            footer.Invalidate();
        }

        internal override void OnFocusedRowShown()
        {
            SyncCurrentCell();
            UpdateDetail();
        }

        void SyncCurrentCell()
        {
            if (grid != null && !IsInitializing && grid.Columns.Count > 0 && grid.RowCount == RowCount)
            {
                syncing = true;
                try
                {
                    int h = FocusedRowHandle;
                    if (!IsValidRowHandle(h)) { if (grid.CurrentCell != null) grid.CurrentCell = null; }
                    else if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != h)
                    {
                        int col = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : (CheckBoxMode && grid.Columns.Count > 1 ? 1 : 0);
                        grid.CurrentCell = grid[col, h];
                    }
                }
                catch (InvalidOperationException) { }
                finally { syncing = false; }
            }
        }

        void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (!IsValidRowHandle(e.RowIndex)) return;
            var c = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null) { e.Value = IsRowSelected(e.RowIndex); return; }
            var v = GetRowCellValue(e.RowIndex, c);
            e.Value = grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? (object)true.Equals(v) : v;
        }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            e.Value = DisplayText(c, e.Value);
            e.FormattingApplied = true;
        }

        void Grid_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            var c = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || !(e.Value is string)) return;
            try { e.Value = GridData.ChangeType(e.Value, ValueType(c)); }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is OverflowException || ex is NotSupportedException)
            {
                // Text that cannot be converted silently keeps the old value, whereas DevExpress
                // marks the cell with an error and keeps the editor open.
                e.Value = GetRowCellValue(e.RowIndex, c);
            }
            e.ParsingApplied = true;
        }

        void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (!IsValidRowHandle(e.RowIndex)) return;
            var c = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c != null) SetValueFromEditor(e.RowIndex, c, e.Value);
        }

        void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            var c = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null)
            {
                if (OptionsSelection.ShowCheckBoxSelectorInColumnHeader == DefaultBoolean.False) return;
                bool all = Enumerable.Range(0, RowCount).All(IsRowSelected);
                for (int h = 0; h < RowCount; h++) SetRowSelected(h, !all, false);
                RaiseSelectionChanged();
                return;
            }
            if (!OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            // A click always toggles between ascending and descending and keeps only the grouped
            // columns' sorting. DevExpress sorts by the clicked column alone, adds it to the sort
            // with Shift, and clears sorting with Ctrl.
            var next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            var keep = SortInfo.Take(GroupCount).Where(s => s.Column != c).ToList();
            SortInfo.Clear();
            foreach (var s in keep) SortInfo.Add(s);
            SortInfo.Add(new GridColumnSortInfo(c, next));
        }

        void ComputeSummaries()
        {
            foreach (var c in Columns)
                foreach (var item in c.Summary) item.SummaryValue = Summary(item, c);
        }

        object Summary(GridSummaryItem item, GridColumn column)
        {
            string field = string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName;
            var source = Columns.FirstOrDefault(c => c.FieldName == field);
            Func<int, object> value = h => source != null ? GetRowCellValue(h, source) : GridData.GetValue(GetRow(h), field);
            var handles = Enumerable.Range(0, RowCount);
            switch (item.SummaryType)
            {
                case SummaryItemType.Count: return RowCount;
                case SummaryItemType.Sum: return handles.Sum(h => ToDecimal(value(h)));
                case SummaryItemType.Average: return RowCount == 0 ? 0m : handles.Average(h => ToDecimal(value(h)));
                case SummaryItemType.Min: return handles.Select(value).OrderBy(v => v, Comparer<object>.Create(GridData.Compare)).FirstOrDefault();
                case SummaryItemType.Max: return handles.Select(value).OrderByDescending(v => v, Comparer<object>.Create(GridData.Compare)).FirstOrDefault();
                case SummaryItemType.Custom:
                    // a grid with no data source bound computes no custom summary
                    if (CustomSummaryCalculate == null || GridControl?.DataSource == null) return null;
                    var e = new CustomSummaryEventArgs(CustomSummaryProcess.Start, true, GridControl.InvalidRowHandle, null, null, null, item);
                    CustomSummaryCalculate(this, e);
                    foreach (var h in handles)
                    {
                        var calc = new CustomSummaryEventArgs(CustomSummaryProcess.Calculate, true, h, GetRow(h), value(h), e.TotalValue, item);
                        CustomSummaryCalculate(this, calc);
                        e.TotalValue = calc.TotalValue;
                    }
                    var fin = new CustomSummaryEventArgs(CustomSummaryProcess.Finalize, true, GridControl.InvalidRowHandle, null, null, e.TotalValue, item);
                    CustomSummaryCalculate(this, fin);
                    return fin.TotalValue;
                default: return null;
            }
        }

        static decimal ToDecimal(object v)
        {
            if (v == null || v is DBNull) return 0m;
            try { return Convert.ToDecimal(v); } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return 0m; }
        }

        void Footer_Paint(object sender, PaintEventArgs e)
        {
            foreach (DataGridViewColumn dc in grid.Columns)
            {
                var c = dc.Tag as GridColumn;
                if (c == null || c.Summary.Count == 0 || !dc.Displayed) continue;
                var r = grid.GetColumnDisplayRectangle(dc.Index, true);
                var text = string.Join(" ", c.Summary.Select(i => i.GetDisplayText(i.SummaryValue)));
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (dc.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.Left);
                TextRenderer.DrawText(e.Graphics, text, grid.Font, new Rectangle(r.X + 2, 0, r.Width - 4, footer.Height), SystemColors.ControlText, flags);
            }
        }

        /// <summary>Shows the child list of the focused row (as the code's MasterRow* handlers or the LevelTree give it) in the detail area.</summary>
        void UpdateDetail()
        {
            // The detail appears below the grid, for the focused row only, in a panel with a
            // splitter, whereas DevExpress expands detail views inline under each master row.
            if (detailPanel == null) return;
            GridView detail = null; IList childList = null; string relation = null;
            int h = FocusedRowHandle;
            if (OptionsDetail.EnableMasterViewMode && IsValidRowHandle(h) && GridControl != null && !IsInitializing)
            {
                var nodes = GridControl.LevelNodesOf(this);
                var count = new MasterRowGetRelationCountEventArgs(h, nodes.Count);
                MasterRowGetRelationCount?.Invoke(this, count);
                if (count.RelationCount > 0)
                {
                    // Only relation 0 is asked for, even when RelationCount is greater, whereas
                    // DevExpress shows one tab per relation of an expanded row.
                    var name = new MasterRowGetRelationNameEventArgs(h, 0, nodes.Count > 0 ? nodes[0].RelationName : null);
                    MasterRowGetRelationName?.Invoke(this, name);
                    relation = name.RelationName;
                    var list = new MasterRowGetChildListEventArgs(h, 0);
                    if (MasterRowGetChildList != null) MasterRowGetChildList(this, list);
                    else if (!string.IsNullOrEmpty(relation))
                    {
                        var v = GridData.GetValue(GetRow(h), relation);
                        // the relations are the row's list properties: a level named after none of them shows the first one
                        if (v == null) v = System.ComponentModel.TypeDescriptor.GetProperties(GetRow(h)).Cast<System.ComponentModel.PropertyDescriptor>()
                            .Where(p => p.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(p.PropertyType)).Select(p => p.GetValue(GetRow(h))).FirstOrDefault();
                        if (v != null) list.ChildList = GridData.ToList(v);
                    }
                    var empty = new MasterRowEmptyEventArgs(h, 0, list.ChildList == null || list.ChildList.Count == 0);
                    MasterRowEmpty?.Invoke(this, empty);
                    if (!empty.IsEmpty && list.ChildList != null)
                    {
                        var node = nodes.FirstOrDefault(n => n.RelationName == relation) ?? nodes.FirstOrDefault();
                        var dv = new MasterRowGetLevelDefaultViewEventArgs(h, 0, node != null ? node.LevelTemplate : null);
                        MasterRowGetLevelDefaultView?.Invoke(this, dv);
                        // MasterRowExpanding is raised each time the detail is updated, such as
                        // when the focus moves to a row with a child list, without the user
                        // expanding anything. DevExpress raises it when a master row is about to
                        // expand; here a false Allow simply hides the detail.
                        var can = new MasterRowCanExpandEventArgs(h, 0, true);
                        MasterRowExpanding?.Invoke(this, can);
                        if (can.Allow)
                        {
                            detail = dv.DefaultView as GridView ?? DefaultDetail(relation ?? "");
                            childList = list.ChildList;
                        }
                    }
                }
            }
            if (detail == this) detail = null;
            if (shownDetail != null && shownDetail != detail)
            {
                detailPanel.Controls.Remove(shownDetail.ViewControl);
                shownDetail.SetDataSource(null);
            }
            if (detail == null)
            {
                detailPanel.Visible = splitter.Visible = false;
                shownDetail = null;
                return;
            }
            if (detail.GridControl == null) detail.GridControl = GridControl;
            detailCaption.Text = " " + (relation ?? "");
            if (shownDetail != detail)
            {
                detailPanel.Controls.Add(detail.ViewControl);
                detail.ViewControl.BringToFront();
                if (!detailPanel.Visible) detailPanel.Height = Math.Max(100, ViewControl.Height * 2 / 5);
            }
            detailPanel.Visible = splitter.Visible = true;
            shownDetail = detail;
            detail.SetDataSource(childList);
        }

        GridView DefaultDetail(string relation)
        {
            GridView v;
            if (!defaultDetails.TryGetValue(relation, out v)) defaultDetails[relation] = v = new GridView { Name = relation, GridControl = GridControl };
            return v;
        }
    }
}
