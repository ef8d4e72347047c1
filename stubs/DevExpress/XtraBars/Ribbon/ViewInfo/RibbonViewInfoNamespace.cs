// Part of the DevExpress stand-in: keeps the namespace DevExpress.XtraBars.Ribbon.ViewInfo (imported, nothing used from it).
namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    internal static class RibbonViewInfoNamespace { }
}
