// Part of the DevExpress stand-in: the base of what an AdornerUIManager draws over its owner.
namespace DevExpress.Utils.VisualEffects
{
    public abstract class AdornerElement
    {
        internal AdornerUIManager Manager { get; set; }
    }
}
