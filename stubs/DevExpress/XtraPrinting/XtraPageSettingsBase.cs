// Part of the DevExpress stand-in: page orientation and margins (hundredths of an inch) of a printing system.
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public class XtraPageSettingsBase
    {
        public XtraPageSettingsBase() { Margins = new Margins(100, 100, 100, 100); }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; }
    }
}
