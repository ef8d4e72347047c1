// Part of the DevExpress stand-in: a text editor with buttons (ButtonClick/ButtonPressed) and an optional drop-down.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        Form popup;
        PopupCloser closer;

        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected override IList<EditorButton> GetButtons() { return Properties.Buttons; }
        protected override bool TextEditable { get { return Properties.TextEditStyle == TextEditStyles.Standard; } }
        protected override bool TextBoxVisible { get { return Properties.TextEditStyle != TextEditStyles.HideTextEditor; } }

        protected override void OnEditorButtonPressed(EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
        }

        protected override void OnEditorButtonClick(EditorButton button, Rectangle bounds, Point location)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowPopup();
        }

        protected override void OnBoxMouseDown(MouseEventArgs e)
        {
            base.OnBoxMouseDown(e);
            if (e.Button == MouseButtons.Left && !TextEditable && !Properties.ReadOnly) ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly) return;
            if (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) { e.Handled = true; ShowPopup(); }
            else if (!TextEditable && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)) { e.Handled = true; Step(e.KeyCode == Keys.Down ? 1 : -1); }
        }

        /// <summary>Moves the value to the next/previous choice (combo and lookup).</summary>
        protected virtual void Step(int delta) { }

        /// <summary>The control shown in the drop-down, or null when the editor has none.</summary>
        protected virtual Control CreatePopupControl() { return null; }

        public bool IsPopupOpen { get { return popup != null && popup.Visible; } }

        /// <summary>Opens the drop-down (a borderless window under the editor) when the editor has one.</summary>
        public void ShowPopup()
        {
            ClosePopup();
            Control content = CreatePopupControl();
            if (content == null) return;
            Form p = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, KeyPreview = true };
            content.Dock = DockStyle.Fill;
            p.ClientSize = content.Size;
            p.Controls.Add(content);
            p.Location = PointToScreen(new Point(0, Height));
            p.Deactivate += (s, e) => { if (popup == p) ClosePopup(); };
            p.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) ClosePopup(); };
            popup = p;
            closer = new PopupCloser(this);
            Application.AddMessageFilter(closer);
            p.Show(FindForm());
            content.Focus();
        }

        public void ClosePopup()
        {
            if (popup == null) return;
            Form p = popup;
            popup = null;
            Application.RemoveMessageFilter(closer);
            p.Close();
            FindForm()?.Activate();
            MaskBox.Focus();
        }

        /// <summary>A list for a drop-down; a click or Enter on a row calls choose with its index.</summary>
        protected ListBox CreateList(IEnumerable<string> texts, int selected, System.Action<int> choose)
        {
            ListBox list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Font = MaskBox.Font };
            foreach (string t in texts) list.Items.Add(t);
            list.Size = new Size(Width, System.Math.Min(10, System.Math.Max(1, list.Items.Count)) * list.ItemHeight + 4);
            if (selected < list.Items.Count) list.SelectedIndex = selected;
            list.MouseClick += (s, e) => { int i = list.IndexFromPoint(e.Location); if (i >= 0) { ClosePopup(); choose(i); } };
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) { int i = list.SelectedIndex; ClosePopup(); choose(i); }
            };
            return list;
        }

        /// <summary>Closes the drop-down on a mouse click outside it (a click on the editor itself only closes it).</summary>
        class PopupCloser : IMessageFilter
        {
            readonly ButtonEdit edit;
            public PopupCloser(ButtonEdit edit) { this.edit = edit; }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x201 && m.Msg != 0x204 && m.Msg != 0x207 && m.Msg != 0xA1 || edit.popup == null) return false;
                Control c = Control.FromHandle(m.HWnd);
                if (c != null && c.FindForm() == edit.popup) return false;
                edit.ClosePopup();
                return c == edit || c == edit.MaskBox;
            }
        }
    }
}
