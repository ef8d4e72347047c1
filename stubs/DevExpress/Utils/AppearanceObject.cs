// Part of the DevExpress stand-in: appearance settings that controls apply.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        Font font; Color backColor, backColor2, foreColor, borderColor; int fontSizeDelta; FontStyle fontStyleDelta;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        public static Font DefaultFont { get; set; } = new Font("Tahoma", 8.25f);

        /// <summary>Raised when any setting changes, so the owner can apply it.</summary>
        public event EventHandler Changed;

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }

        public Font Font { get { return font ?? DefaultFont; } set { font = value; Options.UseFont = value != null; } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; } }
        public int FontSizeDelta { get { return fontSizeDelta; } set { fontSizeDelta = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get { return fontStyleDelta; } set { fontStyleDelta = value; OnChanged(); } }

        /// <summary>The font to draw with: Font plus FontSizeDelta and FontStyleDelta.</summary>
        public Font GetFont()
        {
            Font f = Font;
            if (fontSizeDelta == 0 && fontStyleDelta == FontStyle.Regular) return f;
            return new Font(f.FontFamily, Math.Max(1f, f.Size + fontSizeDelta), f.Style | fontStyleDelta, f.Unit);
        }

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }
}
