using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Messenger.Models.Objects
{
    /// <summary>
    /// A notification with the actions it offers, gathered while listing a user's notifications
    /// </summary>
    public class GenNotificationWithActionsObject : GenNotificationObject
    {
        public List<GenActionNotificationObject> GenActionNotifications { get; set; } = new();
    }
}
