// Part of the DevExpress stand-in: the tree list: records of its DataSource (children from ChildListFieldName) shown as indented rows of a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        const int Indent = 16;
        readonly InputDataGridView grid;
        readonly List<TreeListNode> roots = new List<TreeListNode>();
        List<TreeListNode> shown = new List<TreeListNode>();
        readonly List<object> expandedRecords = new List<object>();
        object dataSource;
        TreeListNode focused;
        bool syncing, initializing;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            OptionsBehavior = new TreeListOptionsBehavior { Changed = LayoutChanged };
            ChildListFieldName = "";
            grid = new InputDataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                RowHeadersVisible = false, BackgroundColor = System.Drawing.SystemColors.Window, BorderStyle = BorderStyle.FixedSingle,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, StandardTab = true
            };
            Controls.Add(grid);
            Size = new System.Drawing.Size(300, 200);
            grid.CellValueNeeded += (s, e) => { if (e.RowIndex < shown.Count) e.Value = GridData.GetValue(shown[e.RowIndex].Record, ColumnAt(e.ColumnIndex).FieldName); };
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellValuePushed += (s, e) =>
            {
                if (e.RowIndex < shown.Count) GridData.SetValue(shown[e.RowIndex].Record, ColumnAt(e.ColumnIndex).FieldName, e.Value);
            };
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CurrentCellChanged += (s, e) =>
            {
                if (syncing || grid.CurrentCell == null || grid.CurrentCell.RowIndex >= shown.Count) return;
                // only the user moves the focus; the DataGridView moving its current cell by itself is undone
                if (grid.ByUser) SetFocus(shown[grid.CurrentCell.RowIndex]);
                else if (grid.IsHandleCreated) grid.BeginInvoke((Action)ShowFocus);
            };
            grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.RowIndex >= shown.Count || e.ColumnIndex != 0) return;
                var n = shown[e.RowIndex];
                if (n.HasChildren && e.X < (n.Level + 1) * Indent) n.Expanded = !n.Expanded;
            };
            grid.CellMouseDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.RowIndex < shown.Count && shown[e.RowIndex].HasChildren) shown[e.RowIndex].Expanded = !shown[e.RowIndex].Expanded;
            };
            grid.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (e.Handled || focused == null) return;
                if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Add) focused.Expanded = true;
                else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Subtract) focused.Expanded = false;
            };
            grid.Click += (s, e) => OnClick(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public string ChildListFieldName { get; set; }
        /// <summary>
        /// Stored but never read in this stub. DevExpress draws node images from this list.
        /// </summary>
        public object SelectImageList { get; set; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event NodeChangedEventHandler NodeChanged;

        [DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshDataSource(); }
        }

        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Record; }

        /// <summary>Builds the nodes from the data source again (records and child lists may have changed in place).</summary>
        public void RefreshDataSource()
        {
            var focusedRecord = focused == null ? null : focused.Record;
            roots.Clear();
            var added = new List<TreeListNode>();
            foreach (var record in GridData.ToList(dataSource)) roots.Add(MakeNode(record, null, added));
            // NodeChanged is raised once for every node just built. The stub's arguments carry
            // only the node, whereas DevExpress's NodeChangedEventArgs also says what kind of
            // change happened.
            foreach (var n in added) NodeChanged?.Invoke(this, new NodeChangedEventArgs(n));
            Flatten();
            var again = focusedRecord == null ? null : shown.FirstOrDefault(n => ReferenceEquals(n.Record, focusedRecord));
            if (again != null && focused != null) focused = again;
            else SetFocus(again ?? shown.FirstOrDefault());
            ShowFocus();
        }

        TreeListNode MakeNode(object record, TreeListNode parent, List<TreeListNode> added)
        {
            var node = new TreeListNode(this, record, parent);
            node.SetExpanded(expandedRecords.Any(r => ReferenceEquals(r, record)));
            added.Add(node);
            var children = string.IsNullOrEmpty(ChildListFieldName) ? null : GridData.GetValue(record, ChildListFieldName) as IEnumerable;
            if (children != null && !(children is string))
                foreach (var child in children) node.ChildList.Add(MakeNode(child, node, added));
            return node;
        }

        public void ExpandAll()
        {
            var all = new List<TreeListNode>();
            Action<IEnumerable<TreeListNode>> walk = null;
            walk = ns => { foreach (var n in ns) { all.Add(n); walk(n.ChildList); } };
            walk(roots);
            foreach (var n in all.Where(n => n.HasChildren && !n.Expanded))
            {
                n.SetExpanded(true);
                expandedRecords.Add(n.Record);
                NodeChanged?.Invoke(this, new NodeChangedEventArgs(n));
            }
            Flatten();
            ShowFocus();
        }

        internal void NodeExpandedChanged(TreeListNode node)
        {
            expandedRecords.RemoveAll(r => ReferenceEquals(r, node.Record));
            if (node.Expanded) expandedRecords.Add(node.Record);
            Flatten();
            if (focused != null && !shown.Contains(focused)) SetFocus(node);
            ShowFocus();
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node));
        }

        void Flatten()
        {
            var list = new List<TreeListNode>();
            Action<IEnumerable<TreeListNode>> walk = null;
            walk = ns => { foreach (var n in ns) { list.Add(n); if (n.Expanded) walk(n.ChildList); } };
            walk(roots);
            shown = list;
            syncing = true;
            try
            {
                if (grid.Columns.Count > 0) { grid.RowCount = 0; grid.RowCount = shown.Count; }
            }
            finally { syncing = false; }
            grid.Invalidate();
        }

        void SetFocus(TreeListNode node)
        {
            if (node == focused) return;
            focused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(node));
        }

        void ShowFocus()
        {
            int i = focused == null ? -1 : shown.IndexOf(focused);
            syncing = true;
            try
            {
                if (i < 0) { if (grid.CurrentCell != null) grid.CurrentCell = null; }
                else if (grid.Columns.Count > 0 && (grid.CurrentCell == null || grid.CurrentCell.RowIndex != i)) grid.CurrentCell = grid[0, i];
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        TreeListColumn ColumnAt(int index) { return (TreeListColumn)grid.Columns[index].Tag; }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= shown.Count) return;
            var node = shown[e.RowIndex];
            var col = ColumnAt(e.ColumnIndex);
            var args = new CustomDrawNodeCellEventArgs(node, col, GridData.Format(e.Value, col.Format));
            // Handlers can change only the cell text here. DevExpress's CustomDrawNodeCell also
            // lets a handler paint the cell itself and mark it handled, which this stub does not
            // support.
            CustomDrawNodeCell?.Invoke(this, args);
            string text = args.CellText ?? "";
            if (e.ColumnIndex == 0)
            {
                // The stub shows expand buttons as a "+ " or "- " text prefix and shows nesting as
                // left padding of Level * 16 pixels. DevExpress draws real expand buttons and tree
                // lines instead.
                text = (node.HasChildren ? (node.Expanded ? "- " : "+ ") : "   ") + text;
                e.CellStyle.Padding = new Padding(node.Level * Indent, 0, 0, 0);
            }
            e.Value = text;
            e.FormattingApplied = true;
        }

        /// <summary>Columns changed: show the visible ones, in VisibleIndex order.</summary>
        internal void LayoutChanged()
        {
            if (initializing) return;
            syncing = true;
            try
            {
                grid.Columns.Clear();
                grid.ReadOnly = !OptionsBehavior.Editable;
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                {
                    // SortMode is NotSortable, so clicking a header never sorts the nodes here.
                    // DevExpress sorts by a clicked column unless sorting is turned off.
                    var dc = new DataGridViewTextBoxColumn
                    {
                        Tag = c, HeaderText = c.Caption.Length > 0 ? c.Caption : GridData.CaptionOf(c.FieldName), Width = Math.Max(20, c.Width),
                        FillWeight = Math.Max(1, c.Width), SortMode = DataGridViewColumnSortMode.NotSortable
                    };
                    grid.Columns.Add(dc);
                    if (!grid.ReadOnly) dc.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
                }
            }
            finally { syncing = false; }
            Flatten();
            ShowFocus();
        }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; LayoutChanged(); }
    }
}
