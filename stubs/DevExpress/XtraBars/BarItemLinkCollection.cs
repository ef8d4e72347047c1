// Part of the DevExpress stand-in: the links a group, bar, menu or sub menu shows.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> list = new List<BarItemLink>();
        readonly ILinksOwner owner;

        internal BarItemLinkCollection(ILinksOwner owner) { this.owner = owner; }

        public int Count { get { return list.Count; } }
        public BarItemLink this[int index] { get { return list[index]; } }

        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool beginGroup) { return Add(item, beginGroup, "", "", true); }

        /// <summary>
        /// keyTip and dropDownKeyTip are ignored in this stub, whereas DevExpress sets them as the
        /// new link's KeyTip and DropDownKeyTip.
        /// </summary>
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool visible)
        {
            BarItemLink link = item.CreateLink();
            link.Collection = this;
            link.BeginGroup = beginGroup;
            link.Visible = visible;
            item.links.Add(link);
            list.Add(link);
            OnChanged();
            return link;
        }

        public void Remove(BarItemLink link)
        {
            if (!list.Remove(link)) return;
            link.Item.links.Remove(link);
            link.Collection = null;
            OnChanged();
        }

        internal void OnChanged() { owner?.OnLinksChanged(); }

        public IEnumerator<BarItemLink> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
