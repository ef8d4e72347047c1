// Part of the DevExpress stand-in: DevExpress.Skins is only imported by the project; this type lets the using compile.
namespace DevExpress.Skins
{
    internal static class NamespaceMarker { }
}
