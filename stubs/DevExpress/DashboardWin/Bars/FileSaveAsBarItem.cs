// Part of the DevExpress stand-in: the designer ribbon button that saves the dashboard to a chosen file (DashboardSaving, Command SaveAs).
namespace DevExpress.DashboardWin.Bars
{
    public class FileSaveAsBarItem : XtraBars.BarButtonItem
    {
        public FileSaveAsBarItem() { Caption = "Save As"; }
    }
}
