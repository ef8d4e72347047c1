// Part of the DevExpress stand-in: how the designer describes one link of a bar, menu or sub menu.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item)
        {
            UserDefine = userDefine;
            PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width)
            : this(userDefine, item, keyTip, beginGroup, mostRecentlyUsed, visible, width, null, BarItemPaintStyle.Standard) { }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, SuperToolTip superTip, BarItemPaintStyle paintStyle)
        {
            UserDefine = userDefine;
            Item = item;
            KeyTip = keyTip;
            BeginGroup = beginGroup;
            MostRecentlyUsed = mostRecentlyUsed;
            Visible = visible;
            Width = width;
            SuperTip = superTip;
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string KeyTip { get; set; }
        public bool MostRecentlyUsed { get; set; }
        public int Width { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }
}
