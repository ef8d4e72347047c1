// Part of the DevExpress stand-in: the pages of a ribbon.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageCollection : IEnumerable<RibbonPage>
    {
        readonly List<RibbonPage> list = new List<RibbonPage>();
        readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }

        public int Count { get { return list.Count; } }
        public RibbonPage this[int index] { get { return list[index]; } }

        public void Add(RibbonPage page)
        {
            if (list.Contains(page)) return;
            list.Add(page);
            page.Ribbon = ribbon;
            ribbon.ScheduleRebuild();
        }

        public void AddRange(RibbonPage[] pages) { foreach (RibbonPage p in pages) Add(p); }

        public void Remove(RibbonPage page)
        {
            if (!list.Remove(page)) return;
            page.Ribbon = null;
            ribbon.ScheduleRebuild();
        }

        public IEnumerator<RibbonPage> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
