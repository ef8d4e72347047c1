// Part of the DevExpress stand-in: a small text (a counter) shown with its target bar item, after the item's caption.
using DevExpress.XtraBars;

namespace DevExpress.Utils.VisualEffects
{
    public class Badge : AdornerElement
    {
        object targetElement;
        bool visible = true;

        public Badge() { Properties = new BadgeProperties(Apply); }

        public BadgeProperties Properties { get; }
        public object TargetElement { get { return targetElement; } set { Show(null); targetElement = value; Apply(); } }
        public bool Visible { get { return visible; } set { visible = value; Apply(); } }

        void Apply() { Show(visible ? Properties.Text : null); }

        void Show(string text)
        {
            BarItem item = targetElement as BarItem;
            if (item != null) item.BadgeText = text;
        }
    }
}
