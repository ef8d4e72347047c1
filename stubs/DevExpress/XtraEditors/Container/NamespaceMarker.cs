// Part of the DevExpress stand-in: DevExpress.XtraEditors.Container is only imported by the project; this type lets the using compile.
namespace DevExpress.XtraEditors.Container
{
    internal static class NamespaceMarker { }
}
