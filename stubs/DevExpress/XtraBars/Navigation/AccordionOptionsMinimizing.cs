// Part of the DevExpress stand-in: an accordion's minimizing options (held only).
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionOptionsMinimizing
    {
        public DefaultBoolean AllowMinimizeMode { get; set; }
        public int ElementHeight { get; set; }
        public int NormalWidth { get; set; }
    }
}
