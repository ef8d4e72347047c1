// Part of the DevExpress stand-in: a piece of a tile: a column's value (or Text) in a row/column of the tile, with its font and alignment.
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItemElement
    {
        public TileViewItemElement()
        {
            Appearance = new TileViewItemElementAppearances();
            ImageOptions = new TileViewItemElementImageOptions();
            Text = "";
        }
        public GridColumn Column { get; set; }
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileViewItemElementAppearances Appearance { get; private set; }
        public TileViewItemElementImageOptions ImageOptions { get; private set; }
    }
}
