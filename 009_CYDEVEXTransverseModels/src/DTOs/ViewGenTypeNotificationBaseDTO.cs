/*
 * Holds a notification-type row: id, code, Cmm text and a TypeNotification string that starts
 * null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenTypeNotificationBaseDTO
    {
        public int Id { get; set; }
        public string TypeNotificationCode { get; set; }
        public string Cmm { get; set; }
        public string TypeNotification { get; set; } = null;
    }
}
