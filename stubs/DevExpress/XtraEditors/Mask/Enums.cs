// Part of the DevExpress stand-in: enums of DevExpress.XtraEditors.Mask.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, DateTimeOffset, TimeSpan }
}
