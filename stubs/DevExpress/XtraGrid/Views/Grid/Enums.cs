// Part of the DevExpress stand-in: enums of DevExpress.XtraGrid.Views.Grid.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DetailMode { Default, Classic, Embedded }
    public enum DetailExpandButtonMode { Default, CheckDefaultDetail, CheckAllDetails, AlwaysEnabled }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridBestFitMode { Default, Fast, Full }
}
