// Part of the DevExpress stand-in: what shows a list of item links and must redraw when it changes.
namespace DevExpress.XtraBars
{
    internal interface ILinksOwner
    {
        void OnLinksChanged();
    }
}
