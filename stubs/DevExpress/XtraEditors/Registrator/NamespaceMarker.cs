// Part of the DevExpress stand-in: DevExpress.XtraEditors.Registrator is only imported by the project; this type lets the using compile.
namespace DevExpress.XtraEditors.Registrator
{
    internal static class NamespaceMarker { }
}
