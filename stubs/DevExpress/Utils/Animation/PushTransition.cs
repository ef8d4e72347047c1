// Part of the DevExpress stand-in: the "push" transition (settings only).
namespace DevExpress.Utils.Animation
{
    public class PushTransition : BaseTransition { }
}
