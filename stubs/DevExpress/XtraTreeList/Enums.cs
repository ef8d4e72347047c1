// Part of the DevExpress stand-in: enums of DevExpress.XtraTreeList.
namespace DevExpress.XtraTreeList
{
    public enum NodeChangeTypeEnum { Add, Remove, Expanded, Collapsed }
}
