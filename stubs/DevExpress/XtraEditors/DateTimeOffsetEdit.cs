// Part of the DevExpress stand-in: the date editor of DateTimeEditCustom; its EditValue is a DateTime, as the program reads it.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// EditValue holds a DateTime in this stub, while the DevExpress DateTimeOffsetEdit holds a
    /// DateTimeOffset.
    /// </summary>
    public class DateTimeOffsetEdit : DateEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemDateTimeOffsetEdit(); }

        public new RepositoryItemDateTimeOffsetEdit Properties { get { return (RepositoryItemDateTimeOffsetEdit)base.Properties; } }
    }
}
