/*
 * Request body whose required Notifications list, of NotificationEAR items, must be set in any
 * object initialiser.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Messenger.Notification
{
    public class ExecuteActionRequest
    {
        public required List<NotificationEAR> Notifications { get; set; }
    }
}
