/*
 * A notification with name, code, a Data string, a notification type id, and origin and
 * destination user ids.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenNotificationDTO
{
    public int Id { get; set; }
    public string Notification { get; set; } = null;
    public string NotificationCode { get; set; }
    public string Data { get; set; } = null;
    public int IdTypeNotification { get; set; }
    public int IdUserOrigin { get; set; }
    public int IdUserDestination { get; set; }
    public string Cmm { get; set; }
}
