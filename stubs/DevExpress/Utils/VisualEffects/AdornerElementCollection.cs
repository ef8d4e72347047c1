// Part of the DevExpress stand-in: the elements of an AdornerUIManager.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Utils.VisualEffects
{
    public class AdornerElementCollection : IEnumerable<AdornerElement>
    {
        readonly List<AdornerElement> list = new List<AdornerElement>();
        readonly AdornerUIManager manager;

        internal AdornerElementCollection(AdornerUIManager manager) { this.manager = manager; }

        public int Count { get { return list.Count; } }
        public void Add(AdornerElement element) { list.Add(element); element.Manager = manager; }

        public IEnumerator<AdornerElement> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
