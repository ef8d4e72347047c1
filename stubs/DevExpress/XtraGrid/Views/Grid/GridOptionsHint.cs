// Part of the DevExpress stand-in: hint settings of a grid view (held).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsHint
    {
        public bool ShowCellHints { get; set; }
        public bool ShowColumnHeaderHints { get; set; }
        public bool ShowFooterHints { get; set; }
    }
}
