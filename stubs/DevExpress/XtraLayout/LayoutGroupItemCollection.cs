// Part of the DevExpress stand-in: the items of a layout group (or the pages of a tabbed group).
using System.Collections.ObjectModel;

namespace DevExpress.XtraLayout
{
    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly BaseLayoutItem owner;
        internal LayoutGroupItemCollection(BaseLayoutItem owner) { this.owner = owner; }

        public void AddRange(BaseLayoutItem[] items) { foreach (var item in items) Add(item); }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            owner.Changed();
        }
    }
}
