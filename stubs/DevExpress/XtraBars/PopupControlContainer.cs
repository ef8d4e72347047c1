// Part of the DevExpress stand-in: a panel shown as a drop-down under the button it belongs to.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        ToolStripDropDown dropDown;
        ToolStripControlHost host;

        public PopupControlContainer() { }
        public PopupControlContainer(IContainer container) : this() { }

        public new BorderStyles BorderStyle { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; }
        public bool FireScrollEventOnMouseWheel { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public Size FormMinimumSize { get; set; }
        public RibbonControl Ribbon { get; set; }

        /// <summary>Shows the container in a drop-down at a screen point.</summary>
        public void ShowPopup(Point point)
        {
            if (dropDown == null)
            {
                host = new ToolStripControlHost(this) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
                dropDown = new ToolStripDropDown { Padding = Padding.Empty };
                dropDown.Items.Add(host);
            }
            Visible = true;
            host.Size = Size;
            dropDown.Show(point);
        }


        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) dropDown?.Dispose();
            base.Dispose(disposing);
        }
    }
}
