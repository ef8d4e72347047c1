// Part of the DevExpress stand-in: enums of DevExpress.DashboardWin.
namespace DevExpress.DashboardWin
{
    public enum DashboardSaveCommand { Save, SaveAs }
}
