// Part of the DevExpress stand-in: a panel shown as a drop-down under the button it belongs to.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        // As in DevExpress, the container lives in a popup window of its own, which it fills: the form it was designed on never holds it.
        readonly Form popup = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };

        public PopupControlContainer()
        {
            popup.Deactivate += (s, e) => popup.Hide();
            popup.Controls.Add(this);
        }

        public PopupControlContainer(IContainer container) : this() { }

        public new BorderStyles BorderStyle { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; }
        public bool FireScrollEventOnMouseWheel { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public Size FormMinimumSize { get; set; }
        public RibbonControl Ribbon { get; set; }

        /// <summary>A designer that adds the container to its form gives it back to the popup window.</summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null && Parent != popup) popup.Controls.Add(this);
            Dock = DockStyle.Fill;
        }

        /// <summary>Shows the popup window at a screen point.</summary>
        public void ShowPopup(Point point)
        {
            Visible = true;
            popup.Location = point;
            if (popup.Owner == null && Ribbon != null) popup.Owner = Ribbon.FindForm();
            popup.Show();
            popup.Activate();
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !popup.Disposing && !popup.IsDisposed)
            {
                popup.Controls.Remove(this);
                popup.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
