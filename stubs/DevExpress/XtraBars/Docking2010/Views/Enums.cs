// Part of the DevExpress stand-in: enums of DevExpress.XtraBars.Docking2010.Views.
namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum DockingViewStyle { Default, Classic, Light }
}
