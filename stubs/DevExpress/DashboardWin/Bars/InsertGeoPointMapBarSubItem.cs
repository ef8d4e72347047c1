// Part of the DevExpress stand-in: the designer ribbon menu of geo point map buttons.
namespace DevExpress.DashboardWin.Bars
{
    public class InsertGeoPointMapBarSubItem : XtraBars.BarSubItem
    {
        public InsertGeoPointMapBarSubItem() { Caption = "Geo Point Maps"; }
    }
}
