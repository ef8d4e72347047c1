// Part of the DevExpress stand-in: the bar manager behind a ribbon (its items; its form is the ribbon's form).
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonBarManager : BarManager
    {
        internal RibbonBarManager(RibbonControl ribbon) { Ribbon = ribbon; }

        public RibbonControl Ribbon { get; }

        public override Control Form { get { return Ribbon.FindForm(); } set { } }

        internal override void RaiseItemClick(ItemClickEventArgs e)
        {
            base.RaiseItemClick(e);
            Ribbon.RaiseItemClick(e);
        }
    }
}
