// Part of the DevExpress stand-in: enums of DevExpress.XtraLayout.
namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
}
