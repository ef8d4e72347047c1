// Part of the DevExpress stand-in: what an editor's MenuManager is (BarManager, RibbonControl implement it).
namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
}
