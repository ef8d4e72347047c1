// Part of the DevExpress stand-in: the designer ribbon button that saves the dashboard (DashboardSaving, Command Save).
namespace DevExpress.DashboardWin.Bars
{
    public class FileSaveBarItem : XtraBars.BarButtonItem
    {
        public FileSaveBarItem() { Caption = Localization.DashboardWinLocalizer.Get(Localization.DashboardWinStringId.BarButtonSaveDashBoardCaption); }
    }
}
