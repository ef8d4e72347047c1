// Part of the DevExpress stand-in: a small dialog asking for one value; gives back the editor's EditValue, or null when cancelled.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraInputBox
    {
        public static object Show(XtraInputBoxArgs args)
        {
            using (XtraForm form = new XtraInputBoxForm())
            {
                form.Text = args.Caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(320, 120);

                TextEdit editor = args.Editor ?? new TextEdit();
                Label prompt = new Label { Text = args.Prompt, AutoSize = true, Location = new Point(12, 10) };
                editor.SetBounds(12, 32, 296, editor.Height);
                editor.EditValue = args.DefaultResponse;
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Size = new Size(80, 26), Location = new Point(142, 84) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Size = new Size(80, 26), Location = new Point(228, 84) };
                form.Controls.AddRange(new Control[] { prompt, editor, ok, cancel });
                form.AcceptButton = args.DefaultButtonIndex == 1 ? cancel : ok;
                form.CancelButton = cancel;
                form.Shown += (s, e) => editor.Focus();
                bool accepted = form.ShowDialog() == DialogResult.OK;
                form.Controls.Remove(editor);
                return accepted ? editor.EditValue : null;
            }
        }
    }
}
