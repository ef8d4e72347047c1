// Part of the DevExpress stand-in: the grid control, a Control that shows its MainView over its DataSource.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        object dataSource;
        BaseView mainView;
        bool initializing;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelTree();
            RepositoryItems = new RepositoryItemCollection();
            SetStyle(ControlStyles.Selectable, false);
            Size = new System.Drawing.Size(400, 200);
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public GridLevelTree LevelTree { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public IDXMenuManager MenuManager { get; set; }
        public bool UseDisabledStatePainter { get; set; }

        /// <summary>The main view followed by the detail views now shown.</summary>
        public ReadOnlyCollection<BaseView> Views
        {
            get
            {
                var list = new List<BaseView>();
                for (var v = MainView as GridView; v != null; v = v.ShownDetailView) list.Add(v);
                if (list.Count == 0 && MainView != null) list.Add(MainView);
                return list.AsReadOnly();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) Controls.Remove(mainView.ViewControl);
                mainView = value;
                if (mainView == null) return;
                if (!ViewCollection.Contains(mainView)) ViewCollection.Add(mainView);
                mainView.GridControl = this;
                var c = mainView.ViewControl;
                c.Dock = DockStyle.Fill;
                Controls.Add(c);
                mainView.SetDataSource(dataSource);
            }
        }

        [DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView == null) MainView = new GridView();
                else mainView.SetDataSource(value);
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler DataSourceChanged;

        /// <summary>Reads the rows of DataSource again (after the list was changed in place).</summary>
        public void RefreshDataSource()
        {
            if (mainView != null) mainView.RefreshData();
        }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit()
        {
            initializing = false;
            foreach (var v in ViewCollection) v.LayoutChanged();
        }

        internal bool IsInitializing { get { return initializing; } }

        /// <summary>The views listed under a view in the LevelTree (the main view's are the tree's top nodes).</summary>
        internal IList<GridLevelNode> LevelNodesOf(BaseView view)
        {
            if (view == mainView) return LevelTree.Nodes;
            var node = FindNode(LevelTree.Nodes, view);
            return node == null ? (IList<GridLevelNode>)new GridLevelNode[0] : node.Nodes;
        }

        static GridLevelNode FindNode(IEnumerable<GridLevelNode> nodes, BaseView view)
        {
            foreach (var n in nodes)
            {
                if (n.LevelTemplate == view) return n;
                var f = FindNode(n.Nodes, view);
                if (f != null) return f;
            }
            return null;
        }

        internal void RaiseKeyDown(KeyEventArgs e) { OnKeyDown(e); }
        internal void RaiseClick(EventArgs e) { OnClick(e); }
        internal void RaiseMouseUp(MouseEventArgs e) { OnMouseUp(e); }
    }
}
