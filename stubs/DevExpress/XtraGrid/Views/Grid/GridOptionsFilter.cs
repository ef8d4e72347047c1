// Part of the DevExpress stand-in: filter menu settings of a grid view (held).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFilter
    {
        public GridOptionsFilter() { AllowColumnMRUFilterList = AllowFilterEditor = true; }
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
    }
}
