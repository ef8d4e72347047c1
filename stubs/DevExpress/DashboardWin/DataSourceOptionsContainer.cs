// Part of the DevExpress stand-in: data source settings of the dashboard designer/viewer.
using DevExpress.DataAccess;

namespace DevExpress.DashboardWin
{
    public class DataSourceOptionsContainer
    {
        public DocumentLoadingBehavior ObjectDataSourceLoadingBehavior { get; set; }
    }
}
