// Part of the DevExpress stand-in: the designer ribbon button that inserts a geo point map item.
namespace DevExpress.DashboardWin.Bars
{
    public class InsertGeoPointMapBarItem : XtraBars.BarButtonItem
    {
        public InsertGeoPointMapBarItem() { Caption = "Geo Point Map"; }
    }
}
