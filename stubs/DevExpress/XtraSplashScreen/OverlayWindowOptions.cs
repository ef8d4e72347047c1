// Part of the DevExpress stand-in: how an overlay wait indicator looks.
using System.Drawing;

namespace DevExpress.XtraSplashScreen
{
    public class OverlayWindowOptions
    {
        /// <summary>
        /// Only the colours, opacity, image, image size and animation type are kept. fadeIn,
        /// fadeOut, startupDelay, disableInput, useDirectX and the other options with no property
        /// here are ignored, unlike DevExpress, which applies them.
        /// </summary>
        public OverlayWindowOptions(bool? fadeIn = null, bool? fadeOut = null, Color? backColor = null, Color? foreColor = null,
            double? opacity = null, Image image = null, object customPainter = null, string skinName = null, int? startupDelay = null,
            bool? disableInput = null, bool? trackOwnerBounds = null, Size? imageSize = null, WaitAnimationType? animationType = null,
            int? lineAnimationElementCount = null, bool? useDirectX = null)
        {
            BackColor = backColor ?? Color.White;
            ForeColor = foreColor ?? Color.Black;
            Opacity = opacity ?? 130d / 255;
            Image = image;
            ImageSize = imageSize ?? new Size(32, 32);
            AnimationType = animationType ?? WaitAnimationType.Default;
        }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        /// <summary>0..1: how much of the overlay colour covers the owner.</summary>
        public double Opacity { get; set; }
        public Image Image { get; set; }
        public Size ImageSize { get; set; }
        public WaitAnimationType AnimationType { get; set; }
    }
}
