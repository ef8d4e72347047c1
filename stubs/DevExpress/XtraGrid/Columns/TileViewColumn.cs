// Part of the DevExpress stand-in: a column of a tile view (its value is drawn by a tile element).
namespace DevExpress.XtraGrid.Columns
{
    public class TileViewColumn : GridColumn
    {
    }
}
