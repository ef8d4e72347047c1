// Part of the DevExpress stand-in: enums of DevExpress.Data.Filtering.
namespace DevExpress.Data.Filtering
{
    public enum FilterCondition { Default, Contains, StartsWith, Like, Equals }
}
