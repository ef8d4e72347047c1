// Part of the DevExpress stand-in: table-layout cell of a layout item (kept; the stand-in places items by Location).
namespace DevExpress.XtraLayout
{
    public class OptionsTableLayoutItem
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
    }
}
