// Part of the DevExpress stand-in: a layout item that holds one control (and its label).
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;

        /// <summary>Visibility last given to the control, so a control the code hides stays hidden until the item changes.</summary>
        internal bool? appliedVisible;

        public Control Control { get { return control; } set { control = value; appliedVisible = null; Changed(); } }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
    }
}
