// Part of the DevExpress stand-in: enums of DevExpress.Utils.VisualEffects.
namespace DevExpress.Utils.VisualEffects
{
    public enum BadgePaintStyle { Default, Critical, Information, Question, Success, Warning }
}
