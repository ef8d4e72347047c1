// Part of the DevExpress stand-in: shows a wait indicator ("Aguarde…") over a control until its handle is closed.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public static class SplashScreenManager
    {
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, OverlayWindowOptions options = null)
        {
            // The overlay built here is a child control added on top of the owner's client area
            // and drawn from a picture of the owner taken at this moment. DevExpress shows its
            // overlay in a separate window of its own.
            return new Overlay(owner, options ?? new OverlayWindowOptions());
        }

        /// <summary>A panel covering the owner's client area: a faded picture of the owner, the text and a moving indicator.</summary>
        class Overlay : Control, IOverlaySplashScreenHandle
        {
            readonly OverlayWindowOptions options;
            readonly Timer timer = new Timer { Interval = 80 };
            Bitmap background;
            int step;

            public Overlay(Control owner, OverlayWindowOptions options)
            {
                this.options = options;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
                Bounds = owner.ClientRectangle;
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                Cursor = Cursors.WaitCursor;
                var size = owner.ClientSize;
                if (size.Width > 0 && size.Height > 0)
                {
                    background = new Bitmap(size.Width, size.Height);
                    using (var g = Graphics.FromImage(background))
                    using (var veil = new SolidBrush(Color.FromArgb((int)(Math.Max(0, Math.Min(1, options.Opacity)) * 255), options.BackColor)))
                    {
                        Snapshot(owner, g, Point.Empty);
                        g.FillRectangle(veil, 0, 0, size.Width, size.Height);
                    }
                }
                owner.Controls.Add(this);
                BringToFront();
                timer.Tick += (s, e) => { step++; Invalidate(); };
                timer.Start();
                Refresh();
            }

            /// <summary>Draws the control and, over it, its visible children (Mono's DrawToBitmap leaves the children out).</summary>
            static void Snapshot(Control control, Graphics g, Point at)
            {
                if (control is Form || control.Width <= 0 || control.Height <= 0)
                    using (var brush = new SolidBrush(control.BackColor)) g.FillRectangle(brush, at.X, at.Y, control.ClientSize.Width, control.ClientSize.Height);
                else
                    using (var picture = new Bitmap(control.Width, control.Height))
                    {
                        control.DrawToBitmap(picture, new Rectangle(Point.Empty, control.Size));
                        g.DrawImageUnscaled(picture, at);
                    }
                for (int i = control.Controls.Count - 1; i >= 0; i--)
                {
                    var child = control.Controls[i];
                    if (child.Visible) Snapshot(child, g, new Point(at.X + child.Left, at.Y + child.Top));
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                var g = e.Graphics;
                if (background != null) g.DrawImageUnscaled(background, 0, 0);
                else g.Clear(options.BackColor);
                var center = new Point(Width / 2, Height / 2);
                var size = options.ImageSize;
                using (var pen = new Pen(options.ForeColor, 3))
                {
                    if (options.AnimationType == WaitAnimationType.Line)
                    {
                        int w = Math.Min(200, Width - 20), x0 = center.X - w / 2, seg = w / 4, x = x0 + (step * 8) % (w - seg);
                        g.DrawLine(SystemPens.ControlDark, x0, center.Y, x0 + w, center.Y);
                        g.DrawLine(pen, x, center.Y, x + seg, center.Y);
                    }
                    else if (options.Image != null)
                        g.DrawImage(options.Image, center.X - size.Width / 2, center.Y - size.Height, size.Width, size.Height);
                    else
                        g.DrawArc(pen, center.X - size.Width / 2, center.Y - size.Height, size.Width, size.Height, step * 30 % 360, 270);
                }
                var text = new Rectangle(0, center.Y + 8, Width, Font.Height + 8);
                TextRenderer.DrawText(g, "Aguarde…", Font, text, options.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Top);
            }

            public void Close()
            {
                if (IsDisposed) return;
                timer.Dispose();
                Parent?.Controls.Remove(this);
                background?.Dispose();
                Dispose();
            }
        }
    }
}
