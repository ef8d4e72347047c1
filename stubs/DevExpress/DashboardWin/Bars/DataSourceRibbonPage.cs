// Part of the DevExpress stand-in: the designer ribbon page of data source commands.
namespace DevExpress.DashboardWin.Bars
{
    public class DataSourceRibbonPage : XtraBars.Ribbon.RibbonPage
    {
        public DataSourceRibbonPage() { Text = Localization.DashboardWinLocalizer.Get(Localization.DashboardWinStringId.RibbonControllerRibbonPageDataCaption); }
    }
}
