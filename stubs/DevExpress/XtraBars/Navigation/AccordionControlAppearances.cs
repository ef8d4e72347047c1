// Part of the DevExpress stand-in: the appearances of an accordion control.
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControlAppearances
    {
        public AppearanceObject AccordionControl { get; } = new AppearanceObject();
        public AppearanceObject Hint { get; } = new AppearanceObject();
        public AccordionElementStateAppearances Group { get; } = new AccordionElementStateAppearances();
        public AccordionElementStateAppearances Item { get; } = new AccordionElementStateAppearances();
    }
}
