// Part of the DevExpress stand-in: the designer ribbon button that inserts a choropleth map item.
namespace DevExpress.DashboardWin.Bars
{
    public class InsertChoroplethMapBarItem : XtraBars.BarButtonItem
    {
        public InsertChoroplethMapBarItem() { Caption = "Choropleth Map"; }
    }
}
