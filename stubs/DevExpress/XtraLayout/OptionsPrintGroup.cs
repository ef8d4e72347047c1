// Part of the DevExpress stand-in: print settings of a layout group (kept, not used on screen).
namespace DevExpress.XtraLayout
{
    public class OptionsPrintGroup
    {
        public int TextToControlDistance { get; set; }
    }
}
