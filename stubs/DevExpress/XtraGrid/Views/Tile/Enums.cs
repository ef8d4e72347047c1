// Part of the DevExpress stand-in: enums of DevExpress.XtraGrid.Views.Tile.
namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List, Kanban }
}
