// Part of the DevExpress stand-in: what users may change in a grid view (AllowSort is honoured on header clicks).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsCustomization
    {
        public GridOptionsCustomization()
        {
            AllowColumnMoving = AllowFilter = AllowGroup = AllowQuickHideColumns = AllowSort = CustomizationFormSearchBoxVisible = true;
        }
        public bool AllowColumnMoving { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; }
        public bool CustomizationFormSearchBoxVisible { get; set; }
    }
}
