// Part of the DevExpress stand-in: the handle of an overlay wait indicator; Close() removes it.
namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle
    {
        void Close();
    }
}
