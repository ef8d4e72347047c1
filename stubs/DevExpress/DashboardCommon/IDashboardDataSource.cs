// Part of the DevExpress stand-in: a data source of a dashboard.
namespace DevExpress.DashboardCommon
{
    public interface IDashboardDataSource
    {
        string Name { get; set; }
        string ComponentName { get; set; }
    }
}
