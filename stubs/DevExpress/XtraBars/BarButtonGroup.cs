// Part of the DevExpress stand-in: a group of buttons shown side by side.
namespace DevExpress.XtraBars
{
    public class BarButtonGroup : BarLinkContainerItem
    {
        public ButtonGroupsLayout ButtonGroupsLayout { get; set; }
    }
}
