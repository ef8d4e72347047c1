// Part of the DevExpress stand-in: enums of DevExpress.XtraSplashScreen.
namespace DevExpress.XtraSplashScreen
{
    public enum WaitAnimationType { Default, Image, Line }
}
