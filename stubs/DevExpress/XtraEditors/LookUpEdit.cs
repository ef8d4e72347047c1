// Part of the DevExpress stand-in: chooses a row of Properties.DataSource, showing DisplayMember and holding ValueMember as EditValue.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : ButtonEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemLookUpEdit(); }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        /// <summary>The data source row of the current value.</summary>
        public object GetSelectedDataRow() { return Properties.GetRowByValue(EditValue); }

        protected override string GetBoxText()
        {
            object row = GetSelectedDataRow();
            return row != null ? Properties.GetRowText(row) : IsEditing ? "" : Properties.NullText;
        }

        protected override object ParseText(string text)
        {
            foreach (object row in Properties.GetRows()) if (Properties.GetRowText(row) == text) return Properties.GetRowValue(row);
            return null;
        }

        int SelectedRowIndex
        {
            get
            {
                List<object> rows = Properties.GetRows();
                for (int i = 0; i < rows.Count; i++) if (Equals(Properties.GetRowValue(rows[i]), EditValue)) return i;
                return -1;
            }
        }

        protected override void Step(int delta)
        {
            List<object> rows = Properties.GetRows();
            if (rows.Count == 0) return;
            int i = Math.Max(0, Math.Min(rows.Count - 1, SelectedRowIndex + delta));
            EditValue = Properties.GetRowValue(rows[i]);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || TextEditable || char.IsControl(e.KeyChar)) return;
            e.Handled = true;
            foreach (object row in Properties.GetRows())
                if (Properties.GetRowText(row).StartsWith(e.KeyChar.ToString(), StringComparison.CurrentCultureIgnoreCase)) { EditValue = Properties.GetRowValue(row); break; }
        }

        protected override Control CreatePopupControl()
        {
            List<object> rows = Properties.GetRows();
            return CreateList(rows.Select(r => Properties.GetRowText(r)), SelectedRowIndex, i => EditValue = Properties.GetRowValue(rows[i]));
        }
    }
}
