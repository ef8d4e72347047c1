// Part of the DevExpress stand-in: a message box built from XtraMessageBoxArgs (any buttons, auto-close).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static Icon MessageBoxIconToIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }

        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            using (XtraForm form = new XtraForm())
            {
                form.Text = args.Caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterParent;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                form.Padding = new Padding(12);

                TableLayoutPanel table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2 };
                if (args.Icon != null) table.Controls.Add(new PictureBox { Image = args.Icon.ToBitmap(), Size = new Size(32, 32), Margin = new Padding(0, 0, 12, 0) }, 0, 0);
                Label label = new Label { Text = args.Text, AutoSize = true, MaximumSize = new Size(500, 0), Margin = new Padding(0, 6, 0, 12) };
                table.Controls.Add(label, 1, 0);
                FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right, FlowDirection = FlowDirection.LeftToRight };
                Button defaultButton = null;
                for (int i = 0; i < args.Buttons.Length; i++)
                {
                    // The captions are the DialogResult names, such as OK or Yes, rather than the
                    // localized captions DevExpress shows. The first button is always the default,
                    // whereas DevExpress uses DefaultButtonIndex.
                    Button b = new Button { Text = args.Buttons[i].ToString(), DialogResult = args.Buttons[i], AutoSize = true, MinimumSize = new Size(80, 26) };
                    buttons.Controls.Add(b);
                    if (i == 0) defaultButton = b;
                }
                table.Controls.Add(buttons, 1, 1);
                form.Controls.Add(table);
                if (defaultButton != null) { form.AcceptButton = defaultButton; form.ActiveControl = defaultButton; }
                if (Array.IndexOf(args.Buttons, DialogResult.Cancel) >= 0) form.CancelButton = (IButtonControl)buttons.Controls[Array.IndexOf(args.Buttons, DialogResult.Cancel)];

                Timer timer = null;
                if (args.AutoCloseOptions.Delay > 0 && defaultButton != null)
                {
                    timer = new Timer { Interval = args.AutoCloseOptions.Delay };
                    timer.Tick += (s, e) => { timer.Stop(); form.DialogResult = defaultButton.DialogResult; };
                    form.Shown += (s, e) => timer.Start();
                }
                args.RaiseShowing(new XtraMessageShowingArgs(form));
                DialogResult result = form.ShowDialog();
                timer?.Dispose();
                return result;
            }
        }
    }
}
