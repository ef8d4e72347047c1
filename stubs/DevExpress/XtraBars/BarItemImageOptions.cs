// Part of the DevExpress stand-in: an item's images (raster images are shown; SVG images are held).
using System;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
    public class BarItemImageOptions
    {
        readonly Action changed;
        Image image, largeImage;
        SvgImage svgImage;

        public BarItemImageOptions() : this(null) { }
        internal BarItemImageOptions(Action changed) { this.changed = changed; }

        public Image Image { get { return image; } set { image = value; changed?.Invoke(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; changed?.Invoke(); } }
        /// <summary>
        /// Never drawn here, unlike DevExpress, which renders the SVG.
        /// </summary>
        public SvgImage SvgImage { get { return svgImage; } set { svgImage = value; changed?.Invoke(); } }
        public Size SvgImageSize { get; set; }
    }
}
