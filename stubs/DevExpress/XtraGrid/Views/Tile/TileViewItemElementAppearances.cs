// Part of the DevExpress stand-in: the appearances of a tile element (Normal is drawn).
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItemElementAppearances
    {
        public TileViewItemElementAppearances()
        {
            Normal = new AppearanceObject(); Hovered = new AppearanceObject(); Pressed = new AppearanceObject(); Selected = new AppearanceObject();
        }
        public AppearanceObject Normal { get; private set; }
        public AppearanceObject Hovered { get; private set; }
        public AppearanceObject Pressed { get; private set; }
        public AppearanceObject Selected { get; private set; }
    }
}
