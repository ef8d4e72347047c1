// Part of the DevExpress stand-in: the designer ribbon button that switches clustering of the geo point maps.
namespace DevExpress.DashboardWin.Bars
{
    public class GeoPointMapClusterizationBarItem : XtraBars.BarButtonItem
    {
        public GeoPointMapClusterizationBarItem() { Caption = "Clustering"; }
    }
}
