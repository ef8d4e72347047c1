// Part of the DevExpress stand-in: the settings of a DateTimeOffsetEdit.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateTimeOffsetEdit : RepositoryItemDateEdit
    {
        public override TextEdit CreateEditor() { return Attach(new DateTimeOffsetEdit()); }
    }
}
