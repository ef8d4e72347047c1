// Part of the DevExpress stand-in: the designer ribbon button that starts a new dashboard.
namespace DevExpress.DashboardWin.Bars
{
    public class FileNewBarItem : XtraBars.BarButtonItem
    {
        public FileNewBarItem() { Caption = "New"; }
    }
}
