// Part of the DevExpress stand-in: an SVG image reference (no SVG renderer on Mono; draws a blank placeholder).
using System.Drawing;

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        public SvgImage() { }
        public SvgImage(string uri) { Uri = uri; }

        /// <summary>Where the image came from (e.g. "image://svgimages/...").</summary>
        public string Uri { get; }

        /// <summary>A blank (transparent) bitmap of the given size standing for the image.</summary>
        public Image ToImage(int width, int height) { return new Bitmap(width, height); }
    }
}
