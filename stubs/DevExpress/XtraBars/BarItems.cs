// Part of the DevExpress stand-in: the items a bar manager or a ribbon owns.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarItems : IEnumerable<BarItem>
    {
        readonly List<BarItem> list = new List<BarItem>();
        readonly BarManager manager;

        internal BarItems(BarManager manager) { this.manager = manager; }

        public int Count { get { return list.Count; } }
        public BarItem this[int index] { get { return list[index]; } }

        public void Add(BarItem item)
        {
            if (item == null || list.Contains(item)) return;
            list.Add(item);
            item.Manager = manager;
        }

        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }

        /// <summary>Removes the item and every link that shows it.</summary>
        public void Remove(BarItem item)
        {
            if (!list.Remove(item)) return;
            foreach (BarItemLink l in item.links.ToArray()) l.Collection?.Remove(l);
            item.Manager = null;
        }

        /// <summary>Creates a button with the caption, owned by this collection.</summary>
        public BarButtonItem CreateButton(string caption)
        {
            BarButtonItem b = new BarButtonItem { Caption = caption, Id = manager.MaxItemId++ };
            Add(b);
            return b;
        }

        public IEnumerator<BarItem> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
