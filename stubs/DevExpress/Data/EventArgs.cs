// Part of the DevExpress stand-in: event args and handlers of DevExpress.Data.
using System;

namespace DevExpress.Data
{
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    /// <summary>Asks for a custom summary: Start, then Calculate for each row (FieldValue, Row), then Finalize; the handler sets TotalValue.</summary>
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs() { }
        public CustomSummaryEventArgs(CustomSummaryProcess process, bool isTotalSummary, int rowHandle, object row, object fieldValue, object totalValue, object item)
        {
            SummaryProcess = process; IsTotalSummary = isTotalSummary; RowHandle = rowHandle; Row = row; FieldValue = fieldValue; TotalValue = totalValue; Item = item;
        }

        public CustomSummaryProcess SummaryProcess { get; set; }
        public bool IsTotalSummary { get; set; }
        public bool IsGroupSummary { get { return !IsTotalSummary; } }
        public int RowHandle { get; set; }
        public object Row { get; set; }
        public object FieldValue { get; set; }
        public object TotalValue { get; set; }
        public object Item { get; set; }
    }
}
