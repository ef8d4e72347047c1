// Part of the DevExpress stand-in: one notification a ToastNotificationsManager can show.
namespace DevExpress.XtraBars.ToastNotifications
{
    public class ToastNotification
    {
        public object Id { get; set; }
        public string Header { get; set; }
        public string Body { get; set; }
    }
}
