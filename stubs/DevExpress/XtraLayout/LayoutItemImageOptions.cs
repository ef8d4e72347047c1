// Part of the DevExpress stand-in: image settings of a layout item.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraLayout
{
    public class LayoutItemImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public Size SvgImageSize { get; set; }
    }
}
