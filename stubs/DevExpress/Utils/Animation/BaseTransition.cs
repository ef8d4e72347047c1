// Part of the DevExpress stand-in: an animated transition (settings only; no animation is played).
namespace DevExpress.Utils.Animation
{
    public class BaseTransition { }
}
