// Part of the DevExpress stand-in: DevExpress.XtraGrid.Views.Layout.ViewInfo is only imported by the project; this keeps the namespace.
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    internal static class LayoutViewInfoNamespace { }
}
