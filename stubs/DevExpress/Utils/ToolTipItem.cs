// Part of the DevExpress stand-in: one line of a SuperToolTip.
namespace DevExpress.Utils
{
    public class ToolTipItem
    {
        public string Text { get; set; }
    }
}
