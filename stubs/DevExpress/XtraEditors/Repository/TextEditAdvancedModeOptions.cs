// Part of the DevExpress stand-in: the caption shown above the text in advanced mode.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class TextEditAdvancedModeOptions
    {
        readonly Action changed;
        string label = "";
        public TextEditAdvancedModeOptions(Action changed)
        {
            this.changed = changed;
            LabelAppearance.Changed += (s, e) => changed();
        }

        public string Label { get { return label; } set { label = value ?? ""; changed(); } }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
    }
}
