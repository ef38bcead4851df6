/*
 * Response listing the current user's notifications. Each notification holds audit data (ids,
 * creator and modifier, dates, active flag), its code, text, data and multicompany strings, a type
 * and two users. The type nests the list of actions that can be taken on it. Origin and
 * destination share the same user type, with id, code, user name, name, email and profile id.
 * TypeNotification, UserOrigin and UserDestination are required, so an initializer must set all
 * three.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Messenger.Notification
{
    public class GetAllMyNotificationesResponse
    {
        public required List<NotificationGAMNR> Notifications { get; set; }
    }

    public class NotificationGAMNR
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null;
        public string Eid { get; set; } = null;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string NotificationCode { get; set; }
        public required TypeNotificationGAMNR TypeNotification { get; set; }
        /// <summary>
        /// UserOrigin and UserDestination share one type, so sender and receiver carry the same
        /// fields.
        /// </summary>
        public required UserNotificationGAMNR UserOrigin { get; set; }
        public required UserNotificationGAMNR UserDestination { get; set; }
        public string Notification {get;set;} = null;
        public string Data { get; set; }
        public string Multicompany { get; set; } = null;
    }

    public class TypeNotificationGAMNR
    {
        public int? Id { get; set; }
        public string Code { get; set; }
        public string TypeNotification { get; set; } = null;
        /// <summary>
        /// Actions offered for this notification type, each pointing back through
        /// IdTypeNotification.
        /// </summary>
        public required List<ActionNotificationGAMNR> ActionesNotification { get; set; }
    }

    public class ActionNotificationGAMNR
    {
        public int Id { get; set; }
        public string ActionNotificationCode { get; set; }
        public string ActionNotification { get; set; } = null;
        public int? IdTypeNotification { get; set; }
    }

    public class UserNotificationGAMNR
    {
        public int? Id { get; set; }
        public string Code { get; set; }
        public string User { get; set; } = null;
        public string Name { get; set; }
        public string Email { get; set; } = null;
        public int IdProfile { get; set; }
    }
}
