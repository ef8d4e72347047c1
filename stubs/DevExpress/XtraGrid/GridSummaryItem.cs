// Part of the DevExpress stand-in: a summary (Sum, Count, Custom…) computed over a view's rows.
using System;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        /// <summary>The value computed at the last refresh of the view's rows.</summary>
        public object SummaryValue { get; internal set; }

        internal string GetDisplayText(object value)
        {
            if (string.IsNullOrEmpty(DisplayFormat)) return value == null ? "" : Convert.ToString(value);
            try { return string.Format(DisplayFormat, value); }
            catch (FormatException) { return DisplayFormat; }
        }
    }
}
