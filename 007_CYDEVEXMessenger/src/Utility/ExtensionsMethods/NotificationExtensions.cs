using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Messenger.Utility.ExtensionsMethods
{
    public static class NotificationExtensions
    {
        /// <summary>
        /// Busca los tipos de notificación específicos para obtener sus acciones de notificación
        /// </summary>
        /// <param name="notification">Notificación</param>
        public static List<int> OperateIdsTypeNotificationSpecific(this ViewGenNotificationObject notification) =>
            OperateIdsTypeNotificationSpecific(new() { notification });

        /// <summary>
        /// Busca los tipos de notificación específicos para obtener sus acciones de notificación
        /// </summary>
        /// <param name="notifications">Registro de notificaciones</param>
        public static List<int> OperateIdsTypeNotificationSpecific(this List<GenNotificationObject> notifications) =>
            notifications.Where(x => x.GenActionNotifications.Count == 0).Select(x => x.IdTypeNotification).Distinct().ToList();
    }
}
