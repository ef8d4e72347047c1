// Part of the DevExpress stand-in: the project imports DevExpress.Dashboard.Model without using a type of it.
namespace DevExpress.Dashboard.Model
{
    internal static class ModelNamespace { }
}
