// Part of the DevExpress stand-in: DevExpress.XtraGrid.Views.Layout is only imported by the project; this keeps the namespace.
namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class LayoutNamespace { }
}
