// Part of the DevExpress stand-in: the designer ribbon button that opens a dashboard XML file.
namespace DevExpress.DashboardWin.Bars
{
    public class FileOpenBarItem : XtraBars.BarButtonItem
    {
        public FileOpenBarItem() { Caption = "Open"; }
    }
}
