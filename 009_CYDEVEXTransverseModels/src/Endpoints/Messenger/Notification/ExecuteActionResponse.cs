/*
 * Response listing notifications, each with an id and a message.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Messenger.Notification
{
    public class ExecuteActionResponse
    {
        public required List<NotificationEARP> Notifications { get; set; }
    }

    public class NotificationEARP
    {
        public int IdNotification { get; set; }
        public string Message { get; set; }

    }

    /// <summary>
    /// Extends NotificationEARP with the id of the action taken on the notification.
    /// </summary>
    public class NotificationEAR : NotificationEARP
    {
        public int IdActionNotification { get; set; }
    }
}
