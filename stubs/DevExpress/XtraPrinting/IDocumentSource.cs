// Part of the DevExpress stand-in: something that can be printed or previewed (a report).
namespace DevExpress.XtraPrinting
{
    public interface IDocumentSource
    {
        PrintingSystemBase PrintingSystem { get; }
        string Name { get; }
    }
}
