// Part of the DevExpress stand-in: the groups of a ribbon page.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>
    {
        readonly List<RibbonPageGroup> list = new List<RibbonPageGroup>();
        readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }

        public int Count { get { return list.Count; } }
        public RibbonPageGroup this[int index] { get { return list[index]; } }

        public void Add(RibbonPageGroup group)
        {
            if (list.Contains(group)) return;
            list.Add(group);
            group.Page = page;
            page.OnChanged();
        }

        public void AddRange(RibbonPageGroup[] groups) { foreach (RibbonPageGroup g in groups) Add(g); }

        public IEnumerator<RibbonPageGroup> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
