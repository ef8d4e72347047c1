// Part of the DevExpress stand-in: a box showing an SVG image (no SVG renderer on Mono: shows the image's placeholder).
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public class SvgImageBox : PictureBox
    {
        SvgImage svgImage;

        public SvgImage SvgImage
        {
            get { return svgImage; }
            set { svgImage = value; Image = value == null ? null : value.ToImage(System.Math.Max(1, Width), System.Math.Max(1, Height)); }
        }

        public new SvgImageSizeMode SizeMode
        {
            get { return base.SizeMode == PictureBoxSizeMode.StretchImage ? SvgImageSizeMode.Stretch : base.SizeMode == PictureBoxSizeMode.Zoom ? SvgImageSizeMode.Zoom : SvgImageSizeMode.Clip; }
            set { base.SizeMode = value == SvgImageSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : value == SvgImageSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom; }
        }
    }
}
