// Part of the DevExpress stand-in: when a message box closes by itself.
namespace DevExpress.XtraEditors
{
    public class AutoCloseOptions
    {
        /// <summary>Milliseconds after which the box closes with its default button; 0 = never.</summary>
        public int Delay { get; set; }
    }
}
