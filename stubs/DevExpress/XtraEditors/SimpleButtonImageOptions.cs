// Part of the DevExpress stand-in: a button's image and where it goes.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions
    {
        readonly Button button;
        ImageLocation location;
        ImageAlignToText toText;
        public SimpleButtonImageOptions(Button button) { this.button = button; }

        public Image Image { get { return button.Image; } set { button.Image = value; } }
        /// <summary>
        /// Held only and never drawn, whereas a DevExpress button shows its SVG image.
        /// </summary>
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }

        public ImageLocation Location
        {
            get { return location; }
            set
            {
                location = value;
                int i = value - ImageLocation.TopLeft;
                if (i >= 0) button.ImageAlign = (ContentAlignment)(1 << (i / 3 * 4 + i % 3));
            }
        }

        public ImageAlignToText ImageToTextAlignment
        {
            get { return toText; }
            set
            {
                toText = value;
                if (value >= ImageAlignToText.LeftTop && value <= ImageAlignToText.LeftBottom) button.TextImageRelation = TextImageRelation.ImageBeforeText;
                else if (value >= ImageAlignToText.RightTop && value <= ImageAlignToText.RightBottom) button.TextImageRelation = TextImageRelation.TextBeforeImage;
                else if (value >= ImageAlignToText.TopLeft && value <= ImageAlignToText.TopRight) button.TextImageRelation = TextImageRelation.ImageAboveText;
                else if (value >= ImageAlignToText.BottomLeft) button.TextImageRelation = TextImageRelation.TextAboveImage;
            }
        }
    }
}
