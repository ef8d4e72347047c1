// Part of the DevExpress stand-in: enums of DevExpress.XtraGrid.
namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
}
