// Part of the DevExpress stand-in: the appearances of accordion elements per state (Normal is used for drawing).
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionElementStateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }
}
