// Part of the DevExpress stand-in: the appearances of a tile element (the Normal one is drawn).
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItemElementAppearances
    {
        public TileViewItemElementAppearances() { Normal = new AppearanceObject(); }
        public AppearanceObject Normal { get; private set; }
    }
}
