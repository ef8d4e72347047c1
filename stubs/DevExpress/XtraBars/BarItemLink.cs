// Part of the DevExpress stand-in: one place where an item is shown (a group, a bar, a menu).
namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        bool visible = true, beginGroup;

        internal BarItemLink(BarItem item) { Item = item; }

        public BarItem Item { get; }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool BeginGroup { get { return beginGroup; } set { beginGroup = value; OnChanged(); } }

        internal BarItemLinkCollection Collection { get; set; }

        /// <summary>Whether the link is shown now, in a menu or on a strip.</summary>
        internal bool IsShown(bool inMenu)
        {
            if (!visible) return false;
            BarItemVisibility v = Item.Visibility;
            return v == BarItemVisibility.Always || v == BarItemVisibility.OnlyInRuntime || (v == BarItemVisibility.OnlyInMenu && inMenu);
        }

        internal void OnChanged() { Collection?.OnChanged(); }
    }
}
