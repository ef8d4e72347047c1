// Part of the DevExpress stand-in: the bars of a BarManager.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class Bars : IEnumerable<Bar>
    {
        readonly List<Bar> list = new List<Bar>();
        readonly BarManager manager;

        internal Bars(BarManager manager) { this.manager = manager; }

        public int Count { get { return list.Count; } }
        public Bar this[int index] { get { return list[index]; } }

        public void Add(Bar bar)
        {
            if (list.Contains(bar)) return;
            list.Add(bar);
            bar.Manager = manager;
            manager.OnBarsChanged();
        }

        public void AddRange(Bar[] bars) { foreach (Bar b in bars) Add(b); }

        public IEnumerator<Bar> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
