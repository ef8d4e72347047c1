// Part of the DevExpress stand-in: a badge's text and placement.
using System;
using System.Drawing;

namespace DevExpress.Utils.VisualEffects
{
    public class BadgeProperties
    {
        readonly Action changed;
        string text;

        internal BadgeProperties(Action changed) { this.changed = changed; }

        public string Text { get { return text; } set { text = value; changed(); } }
        /// <summary>
        /// Location, Offset and PaintStyle are only held, since Badge only adds its text to the
        /// item's caption. DevExpress draws the badge at that place in that style.
        /// </summary>
        public ContentAlignment Location { get; set; }
        public Point Offset { get; set; }
        public BadgePaintStyle PaintStyle { get; set; }
    }
}
