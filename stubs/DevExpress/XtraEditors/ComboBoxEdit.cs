// Part of the DevExpress stand-in: a text editor choosing from Properties.Items (a drop-down list).
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ButtonEdit
    {
        int lastIndex = -1;

        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemComboBox(); }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        static object ValueOf(object item) { ImageComboBoxItem i = item as ImageComboBoxItem; return i != null ? i.Value : item; }

        int IndexOfValue(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++) if (Equals(ValueOf(Properties.Items[i]), value)) return i;
            return -1;
        }

        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? ValueOf(Properties.Items[value]) : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i < 0 ? null : Properties.Items[i]; }
            set { EditValue = ValueOf(value); }
        }

        protected override string GetBoxText()
        {
            int i = SelectedIndex;
            return i >= 0 ? Convert.ToString(Properties.Items[i]) : base.GetBoxText();
        }

        protected override object ParseText(string text)
        {
            foreach (object item in Properties.Items) if (Convert.ToString(item) == text) return ValueOf(item);
            return text;
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }

        protected override void Step(int delta)
        {
            int i = Math.Max(0, Math.Min(Properties.Items.Count - 1, SelectedIndex + delta));
            if (i < Properties.Items.Count) SelectedIndex = i;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || TextEditable || char.IsControl(e.KeyChar)) return;
            e.Handled = true;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Convert.ToString(Properties.Items[i]).StartsWith(e.KeyChar.ToString(), StringComparison.CurrentCultureIgnoreCase)) { SelectedIndex = i; break; }
        }

        protected override Control CreatePopupControl()
        {
            return CreateList(Properties.Items.Cast<object>().Select(i => Convert.ToString(i)), SelectedIndex, i => SelectedIndex = i);
        }
    }
}
