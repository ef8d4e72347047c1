// Part of the DevExpress stand-in: the appearances of a grid view's rows (focused row colours and row font are applied).
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances
    {
        public GridViewAppearances()
        {
            FocusedCell = new AppearanceObject(); FocusedRow = new AppearanceObject();
            HideSelectionRow = new AppearanceObject(); Row = new AppearanceObject();
        }
        public AppearanceObject FocusedCell { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject HideSelectionRow { get; private set; }
        public AppearanceObject Row { get; private set; }
    }
}
