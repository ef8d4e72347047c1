// Part of the DevExpress stand-in: the project imports DevExpress.DataAccess.ObjectBinding without using a type of it.
namespace DevExpress.DataAccess.ObjectBinding
{
    internal static class ObjectBindingNamespace { }
}
