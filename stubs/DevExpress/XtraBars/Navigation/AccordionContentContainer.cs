// Part of the DevExpress stand-in: the controls shown under an expanded accordion item.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionContentContainer : Panel
    {
    }
}
