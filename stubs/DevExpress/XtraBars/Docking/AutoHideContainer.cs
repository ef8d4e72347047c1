// Part of the DevExpress stand-in: the side strip holding auto-hidden DockPanels: a narrow captioned tab, widened to the panel while it is shown.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class AutoHideContainer : Panel
    {
        const int TabWidth = 27;

        /// <summary>Shows the panels that are Visible, and only the tab while all are auto-hidden.</summary>
        internal void Arrange()
        {
            DockPanel shown = null;
            bool any = false;
            foreach (Control c in Controls)
            {
                DockPanel p = c as DockPanel;
                if (p == null) continue;
                if (p.Visibility != DockVisibility.Hidden) any = true;
                if (p.Visibility == DockVisibility.Visible && shown == null) shown = p;
            }
            foreach (Control c in Controls) if (c is DockPanel) c.Visible = c == shown;
            if (shown != null)
            {
                int width = shown.OriginalSize.Width > 0 ? shown.OriginalSize.Width : shown.Width;
                shown.Dock = DockingStyle.Fill;
                Width = width;
            }
            else Width = TabWidth;
            Visible = any;
            Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Arrange();
        }

        /// <summary>The captions of the hidden panels, written downwards.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = 4;
            foreach (Control c in Controls)
            {
                DockPanel p = c as DockPanel;
                if (p == null || p.Visible || p.Visibility != DockVisibility.AutoHide) continue;
                SizeF size = e.Graphics.MeasureString(p.Text ?? "", Font);
                e.Graphics.TranslateTransform(Width / 2f + size.Height / 2f, y);
                e.Graphics.RotateTransform(90);
                e.Graphics.DrawString(p.Text ?? "", Font, SystemBrushes.ControlText, 0, 0);
                e.Graphics.ResetTransform();
                y += (int)size.Width + 12;
            }
        }

        /// <summary>A click on the tab shows the first auto-hidden panel.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (Control c in Controls)
            {
                DockPanel p = c as DockPanel;
                if (p != null && p.Visibility == DockVisibility.AutoHide) { p.Visibility = DockVisibility.Visible; break; }
            }
        }
    }
}
