// Part of the DevExpress stand-in: a tile, i.e. one row of a tile view.
namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItem
    {
        public TileViewItem(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }
}
