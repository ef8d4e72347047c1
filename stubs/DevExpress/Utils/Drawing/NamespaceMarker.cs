// Part of the DevExpress stand-in: DevExpress.Utils.Drawing is only imported by the project; this type lets the using compile.
namespace DevExpress.Utils.Drawing
{
    internal static class NamespaceMarker { }
}
