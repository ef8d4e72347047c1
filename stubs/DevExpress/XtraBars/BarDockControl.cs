// Part of the DevExpress stand-in: the docked strip of a form side where the manager's bars of that side are shown.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control
    {
        BarManager manager;
        bool rebuildPending;

        public BarManager Manager
        {
            get { return manager; }
            set
            {
                manager = value;
                if (value != null && !value.DockControls.Contains(this)) value.DockControls.Add(this);
                ScheduleRebuild();
            }
        }

        BarDockStyle Side
        {
            get
            {
                switch (Dock)
                {
                    case DockStyle.Top: return BarDockStyle.Top;
                    case DockStyle.Bottom: return BarDockStyle.Bottom;
                    case DockStyle.Left: return BarDockStyle.Left;
                    case DockStyle.Right: return BarDockStyle.Right;
                    default: return BarDockStyle.None;
                }
            }
        }

        internal void ScheduleRebuild()
        {
            if (rebuildPending || !IsHandleCreated || IsDisposed) return;
            rebuildPending = true;
            BeginInvoke((Action)(() => { rebuildPending = false; if (!IsDisposed) Rebuild(); }));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            ScheduleRebuild();
        }

        /// <summary>Shows one tool strip per visible bar of this side and sizes the control to them.</summary>
        void Rebuild()
        {
            SuspendLayout();
            Control[] old = new Control[Controls.Count];
            Controls.CopyTo(old, 0);
            Controls.Clear();
            foreach (Control c in old) c.Dispose();
            int extent = 0;
            bool vertical = Side == BarDockStyle.Left || Side == BarDockStyle.Right;
            if (manager != null && Side != BarDockStyle.None)
            {
                foreach (Bar bar in manager.Bars)
                {
                    if (!bar.Visible || bar.DockStyle != Side) continue;
                    // Each visible bar of this side gets a strip in a row or column of its own;
                    // DevExpress can put several bars in one row and lets bars be dragged or
                    // floated, which this stub does not.
                    ToolStrip strip = new ToolStrip();
                    strip.GripStyle = ToolStripGripStyle.Hidden;
                    strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
                    strip.Text = bar.Text;
                    BarLinksPresenter.Fill(strip.Items, bar.ItemLinks, false);
                    if (!vertical && bar.OptionsBar.MinHeight > strip.Height) strip.Height = bar.OptionsBar.MinHeight;
                    Controls.Add(strip);
                    strip.BringToFront();
                    extent += vertical ? strip.Width : strip.Height;
                }
            }
            if (vertical) Width = extent; else Height = extent;
            ResumeLayout(true);
        }
    }
}
