// Part of the DevExpress stand-in: a date editor (typed date or a calendar drop-down); EditValue is a DateTime or null.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : ButtonEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemDateEdit(); }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override bool CommitWhileTyping { get { return false; } }

        protected override string GetBoxText()
        {
            if (!(EditValue is DateTime)) return IsEditing ? "" : Properties.NullText;
            string format = (IsEditing ? Properties.EditFormat : Properties.DisplayFormat).FormatString;
            return ((DateTime)EditValue).ToString(string.IsNullOrEmpty(format) ? "d" : format, CultureInfo.CurrentCulture);
        }

        protected override object ParseText(string text)
        {
            DateTime d;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? (object)d : null;
        }

        protected override Control CreatePopupControl()
        {
            // Mono draws no days with the default 8.25pt font; 8pt fits its day cells
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1, Font = new Font(FontFamily.GenericSansSerif, 8f) };
            if (EditValue is DateTime) calendar.SetDate((DateTime)EditValue);
            calendar.Size = calendar.PreferredSize;
            calendar.DateSelected += (s, e) => { ClosePopup(); EditValue = e.Start.Date + (EditValue is DateTime ? ((DateTime)EditValue).TimeOfDay : TimeSpan.Zero); };
            return calendar;
        }
    }
}
