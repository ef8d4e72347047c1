// Part of the DevExpress stand-in: DevExpress.XtraGrid.Views.Layout.Events is only imported by the project; this keeps the namespace.
namespace DevExpress.XtraGrid.Views.Layout.Events
{
    internal static class LayoutEventsNamespace { }
}
