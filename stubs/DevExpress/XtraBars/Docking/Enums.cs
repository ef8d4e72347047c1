// Part of the DevExpress stand-in: enums of DevExpress.XtraBars.Docking.
namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
}
