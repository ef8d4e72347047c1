// Part of the DevExpress stand-in: enums of DevExpress.DataAccess.
namespace DevExpress.DataAccess
{
    /// <summary>How object data sources of a loaded dashboard are treated: LoadAsIs uses them as they are.</summary>
    public enum DocumentLoadingBehavior { LoadSafely, LoadAsIs }
}
