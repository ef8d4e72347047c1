// Part of the DevExpress stand-in: tooltips for controls, on System.Windows.Forms.ToolTip.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        readonly ToolTip toolTip = new ToolTip();

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public int AutoPopDelay { get { return toolTip.AutoPopDelay; } set { toolTip.AutoPopDelay = value; } }
        public int InitialDelay { get { return toolTip.InitialDelay; } set { toolTip.InitialDelay = value; } }
        public DefaultBoolean CloseOnClick { get; set; }

        public void SetToolTip(Control control, string text) { toolTip.SetToolTip(control, text); }

        /// <summary>
        /// Sets the icon of the one shared ToolTip, so it changes for every control here, unlike
        /// DevExpress, where it is set per control.
        /// </summary>
        public void SetToolTipIconType(Control control, ToolTipIconType type)
        {
            switch (type)
            {
                case ToolTipIconType.Information: case ToolTipIconType.Asterisk: toolTip.ToolTipIcon = ToolTipIcon.Info; break;
                case ToolTipIconType.Warning: case ToolTipIconType.Exclamation: toolTip.ToolTipIcon = ToolTipIcon.Warning; break;
                case ToolTipIconType.Error: case ToolTipIconType.Hand: toolTip.ToolTipIcon = ToolTipIcon.Error; break;
                default: toolTip.ToolTipIcon = ToolTipIcon.None; break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
