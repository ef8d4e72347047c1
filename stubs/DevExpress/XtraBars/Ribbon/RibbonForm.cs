// Part of the DevExpress stand-in: a form with a ribbon and a status bar.
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
        /// <summary>
        /// Held only: unlike DevExpress's RibbonForm, this stub does not draw the ribbon into the
        /// title bar.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
