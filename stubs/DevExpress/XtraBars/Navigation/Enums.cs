// Part of the DevExpress stand-in: enums of DevExpress.XtraBars.Navigation.
namespace DevExpress.XtraBars.Navigation
{
    public enum AccordionControlRootDisplayMode { Default, Footer }
    public enum AnimationType { Default, None, Office2016, Simple, Spline }
    public enum ElementStyle { Group, Item }
    public enum ExpandElementMode { Default, Single, Multiple }
    public enum HeaderElementAlignment { Default, Left, Right }
    public enum HeaderElementType { Text, Image, HeaderControl, ContextButtons }
    public enum ScrollBarMode { Default, Auto, Touch, Hidden }
}
