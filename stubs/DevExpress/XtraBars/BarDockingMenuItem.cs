// Part of the DevExpress stand-in: the docking menu item (shown as a plain item).
namespace DevExpress.XtraBars
{
    public class BarDockingMenuItem : BarItem
    {
    }
}
