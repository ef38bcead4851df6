using CYDEVEX.Messenger.Models.Objects;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Messenger.Utility.ExtensionsMethods
{
    /// <summary>
    /// Returns the distinct type ids of notifications whose action list is empty, e.g. types 4
    /// (none), 4 (none) and 6 (has actions) give [4]. A null action list throws.
    /// </summary>
    public static class NotificationExtensions
    {
        /// <summary>
        /// Busca los tipos de notificación específicos para obtener sus acciones de notificación
        /// </summary>
        /// <param name="notification">Notificación</param>
        public static List<int> OperateIdsTypeNotificationSpecific(this GenNotificationWithActionsObject notification) =>
            OperateIdsTypeNotificationSpecific(new List<GenNotificationWithActionsObject>() { notification });

        /// <summary>
        /// Busca los tipos de notificación específicos para obtener sus acciones de notificación
        /// </summary>
        /// <param name="notifications">Registro de notificaciones</param>
        public static List<int> OperateIdsTypeNotificationSpecific(this List<GenNotificationWithActionsObject> notifications) =>
            notifications.Where(x => x.GenActionNotifications.Count == 0).Select(x => x.IdTypeNotification).Distinct().ToList();
    }
}
