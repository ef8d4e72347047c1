// Part of the DevExpress stand-in: the title of a dashboard.
namespace DevExpress.DashboardCommon
{
    public class DashboardTitle
    {
        public string Text { get; set; }
    }
}
