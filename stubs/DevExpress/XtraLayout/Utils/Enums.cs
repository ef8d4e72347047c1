// Part of the DevExpress stand-in: enums of DevExpress.XtraLayout.Utils.
namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// This stub has only Always and Never. DevExpress also has OnlyInCustomization and
    /// OnlyInRuntime.
    /// </summary>
    public enum LayoutVisibility { Always, Never }
}
