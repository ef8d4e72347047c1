// Part of the DevExpress stand-in: an accordion group or item; a click on its header raises Click.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControlElement : Component
    {
        string text;
        bool expanded;
        ElementStyle style;
        AccordionContentContainer contentContainer;

        public AccordionControlElement()
        {
            Elements = new AccordionControlElementCollection(null, this);
            ImageOptions = new BarItemImageOptions(OnChanged);
        }

        public event EventHandler Click;

        public string Text { get { return text; } set { text = value; OnChanged(); } }
        public bool Expanded { get { return expanded; } set { expanded = value; OnChanged(); } }
        public ElementStyle Style { get { return style; } set { style = value; OnChanged(); } }
        public AccordionContentContainer ContentContainer { get { return contentContainer; } set { contentContainer = value; OnChanged(); } }
        public AccordionControlElementCollection Elements { get; }
        /// <summary>
        /// HeaderTemplate is only stored in this stub; headers are drawn as image and text, not
        /// laid out from the template as in DevExpress.
        /// </summary>
        public List<HeaderElementInfo> HeaderTemplate { get; } = new List<HeaderElementInfo>();
        public BarItemImageOptions ImageOptions { get; }
        public string Name { get; set; }
        public object Tag { get; set; }

        internal AccordionControlElement OwnerElement { get; set; }

        /// <summary>The accordion control showing the element (through its group, if it is in one).</summary>
        internal AccordionControl AccordionControl { get { return OwnerElement != null ? OwnerElement.AccordionControl : OwnerControl; } }

        internal AccordionControl OwnerControl { get; set; }

        internal void OnChanged() { AccordionControl?.OnElementsChanged(); }

        internal void OnClick() { Click?.Invoke(this, EventArgs.Empty); }
    }
}
