// Part of the DevExpress stand-in: the title line of a SuperToolTip.
namespace DevExpress.Utils
{
    public class ToolTipTitleItem : ToolTipItem { }
}
