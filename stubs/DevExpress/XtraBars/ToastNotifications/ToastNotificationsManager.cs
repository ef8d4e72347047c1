// Part of the DevExpress stand-in: shows a notification of its list for a few seconds in a small borderless window at the bottom right of the screen.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.ToastNotifications
{
    public class ToastNotificationsManager : Component, ISupportInitialize
    {
        public ToastNotificationsManager() { }
        public ToastNotificationsManager(IContainer container) : this() { container?.Add(this); }

        public string ApplicationIconPath { get; set; }
        public string ApplicationId { get; set; }
        public string ApplicationName { get; set; }
        public DefaultBoolean ThrowOnErrors { get; set; }
        public List<ToastNotification> Notifications { get; } = new List<ToastNotification>();

        /// <summary>Shows the notification whose Id equals the given id.</summary>
        public void ShowNotification(object id)
        {
            ToastNotification n = Notifications.Find(x => Equals(x.Id, id) || (x.Id != null && id != null && x.Id.ToString() == id.ToString()));
            if (n == null) return;
            // The toast is an ordinary topmost WinForms form that closes after five seconds or
            // when its text is clicked, whereas the DevExpress manager passes notifications to the
            // Windows toast system.
            Form toast = new Form
            {
                FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true,
                StartPosition = FormStartPosition.Manual, Size = new Size(320, 90), BackColor = SystemColors.Info
            };
            Label header = new Label { Text = n.Header, Dock = DockStyle.Top, Height = 24, Font = new Font(toast.Font, FontStyle.Bold), Padding = new Padding(6, 4, 6, 0) };
            Label body = new Label { Text = n.Body, Dock = DockStyle.Fill, Padding = new Padding(6, 2, 6, 4) };
            toast.Controls.Add(body);
            toast.Controls.Add(header);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            toast.Location = new Point(area.Right - toast.Width - 12, area.Bottom - toast.Height - 12);
            Timer timer = new Timer { Interval = 5000 };
            timer.Tick += (s, e) => toast.Close();
            toast.FormClosed += (s, e) => timer.Dispose();
            header.Click += (s, e) => toast.Close();
            body.Click += (s, e) => toast.Close();
            toast.Show();
            timer.Start();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
