// Part of the DevExpress stand-in: the columns of a tree list.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }

        public TreeListColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }

        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }

        internal int NextVisibleIndex(TreeListColumn except)
        {
            var v = this.Where(c => c != except && c.VisibleIndex >= 0).Select(c => c.VisibleIndex);
            return v.Any() ? v.Max() + 1 : 0;
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.treeList = owner;
            if (item.autoIndex) item.VisibleIndex = NextVisibleIndex(item);
            owner.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].treeList = null;
            base.RemoveItem(index);
            owner.LayoutChanged();
        }
    }
}
