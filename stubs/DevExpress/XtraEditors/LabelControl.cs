// Part of the DevExpress stand-in: a text label, on Label.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            AppearanceApplier.Bind(Appearance, this);
        }

        public AppearanceObject Appearance { get; }

        /// <summary>None keeps the size; Vertical keeps the width and grows the height to fit wrapped text.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
        }

        protected override void OnTextChanged(System.EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnSizeChanged(System.EventArgs e) { base.OnSizeChanged(e); FitHeight(); }

        void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            int h = TextRenderer.MeasureText(Text, Font, new System.Drawing.Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            if (Height != h) Height = h;
        }
    }
}
