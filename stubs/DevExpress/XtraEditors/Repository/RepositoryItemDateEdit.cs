// Part of the DevExpress stand-in: the settings of a DateEdit.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = Utils.FormatType.DateTime;
            DisplayFormat.FormatString = "d";
            EditFormat.FormatType = Utils.FormatType.DateTime;
            EditFormat.FormatString = "d";
        }

        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }

        /// <summary>Settings of the time part of the calendar drop-down.</summary>
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();

        public override TextEdit CreateEditor() { return Attach(new DateEdit()); }
    }
}
