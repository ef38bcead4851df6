/*
 * Links a notification action to a notification type id and a point integration id, with name,
 * code and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenActionNotificationDTO
{
    public int Id { get; set; }
    public string ActionNotification { get; set; } = null;
    public string ActionNotificationCode { get; set; }
    public int IdTypeNotification { get; set; }
    public int IdPointIntegration { get; set; }
    public string Cmm { get; set; }
}
