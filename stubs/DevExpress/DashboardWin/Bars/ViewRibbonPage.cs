// Part of the DevExpress stand-in: the designer ribbon page of view commands.
namespace DevExpress.DashboardWin.Bars
{
    public class ViewRibbonPage : XtraBars.Ribbon.RibbonPage
    {
        public ViewRibbonPage() { Text = "View"; }
    }
}
