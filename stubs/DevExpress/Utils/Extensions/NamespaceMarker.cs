// Part of the DevExpress stand-in: DevExpress.Utils.Extensions is only imported by the project; this type lets the using compile.
namespace DevExpress.Utils.Extensions
{
    internal static class NamespaceMarker { }
}
