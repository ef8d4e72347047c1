// Part of the DevExpress stand-in: filter settings of a column (held).
namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public OptionsColumnFilter() { AllowFilter = true; }
        public bool AllowFilter { get; set; }
    }
}
