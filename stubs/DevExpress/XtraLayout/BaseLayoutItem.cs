// Part of the DevExpress stand-in: base of every item of a LayoutControl (position, size, text, visibility).
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        string text;
        bool textVisible = true;
        Point location;
        Size size, textSize;
        Locations textLocation;
        Utils.Padding? padding;
        LayoutVisibility visibility;

        internal LayoutControl owner;
        internal BaseLayoutItem Parent;

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public bool AllowHide { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public Utils.Padding Spacing { get; set; }
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        public string Text { get { return text; } set { text = value; Changed(); } }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; Changed(); } }
        public Size TextSize { get { return textSize; } set { textSize = value; Changed(); } }
        public Locations TextLocation { get { return textLocation; } set { textLocation = value; Changed(); } }
        public Point Location { get { return location; } set { location = value; Changed(); } }
        public Size Size { get { return size; } set { size = value; Changed(); } }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }

        public Utils.Padding Padding
        {
            get { return padding ?? DefaultPadding; }
            set { padding = value; Changed(); }
        }

        internal virtual Utils.Padding DefaultPadding { get { return new Utils.Padding(2); } }

        /// <summary>The LayoutControl that shows this item (through the Root it hangs from).</summary>
        internal LayoutControl Owner { get { return owner ?? Parent?.Owner; } }

        internal void Changed() { Owner?.Relayout(); }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each setter called during designer
        /// initialization makes the owning control lay out again at once. DevExpress items use this
        /// pair to put that work off until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
