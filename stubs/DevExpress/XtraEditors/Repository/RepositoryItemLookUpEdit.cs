// Part of the DevExpress stand-in: the settings of a LookUpEdit: rows of DataSource, shown by DisplayMember, valued by ValueMember.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }

        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }

        /// <summary>The rows of the data source.</summary>
        public List<object> GetRows()
        {
            List<object> rows = new List<object>();
            IEnumerable list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IEnumerable;
            if (list != null) foreach (object r in list) rows.Add(r);
            return rows;
        }

        public object GetRowValue(object row) { return Member(row, valueMember); }
        public string GetRowText(object row) { return (Member(row, displayMember) ?? "").ToString(); }

        /// <summary>The row whose ValueMember equals value, or null.</summary>
        public object GetRowByValue(object value)
        {
            if (value == null) return null;
            foreach (object r in GetRows()) if (Equals(GetRowValue(r), value)) return r;
            return null;
        }

        public override string GetDisplayText(object editValue)
        {
            object row = GetRowByValue(editValue);
            return row != null ? GetRowText(row) : base.GetDisplayText(editValue);
        }

        static object Member(object row, string member)
        {
            if (row == null || member.Length == 0) return row;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row)[member];
            return p == null ? null : p.GetValue(row);
        }

        public override TextEdit CreateEditor() { return Attach(new LookUpEdit()); }
    }
}
