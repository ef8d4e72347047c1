// Part of the DevExpress stand-in: one notification a ToastNotificationsManager can show.
namespace DevExpress.XtraBars.ToastNotifications
{
    public class ToastNotification
    {
        public ToastNotification() { }
        public ToastNotification(object id, string header, string body) { Id = id; Header = header; Body = body; }

        public object Id { get; set; }
        public string Header { get; set; }
        public string Body { get; set; }
    }
}
