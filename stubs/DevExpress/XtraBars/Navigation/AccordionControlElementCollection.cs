// Part of the DevExpress stand-in: the elements of an accordion control or of a group element.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControlElementCollection : IEnumerable<AccordionControlElement>
    {
        readonly List<AccordionControlElement> list = new List<AccordionControlElement>();
        readonly AccordionControl control;
        readonly AccordionControlElement owner;

        internal AccordionControlElementCollection(AccordionControl control, AccordionControlElement owner)
        {
            this.control = control;
            this.owner = owner;
        }

        public int Count { get { return list.Count; } }
        public AccordionControlElement this[int index] { get { return list[index]; } }

        public void Add(AccordionControlElement element)
        {
            if (list.Contains(element)) return;
            list.Add(element);
            element.OwnerElement = owner;
            element.OwnerControl = control;
            Changed();
        }

        public void AddRange(AccordionControlElement[] elements) { foreach (AccordionControlElement e in elements) Add(e); }

        void Changed()
        {
            if (owner != null) owner.OnChanged(); else control.OnElementsChanged();
        }

        public IEnumerator<AccordionControlElement> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
