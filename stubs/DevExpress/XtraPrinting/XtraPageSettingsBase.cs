// Part of the DevExpress stand-in: page orientation, paper and margins (hundredths of an inch) of a printing system.
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public class XtraPageSettingsBase
    {
        public XtraPageSettingsBase() { Margins = new Margins(100, 100, 100, 100); PaperKind = PaperKind.A4; }
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; }
        public Margins Margins { get; set; }
    }
}
