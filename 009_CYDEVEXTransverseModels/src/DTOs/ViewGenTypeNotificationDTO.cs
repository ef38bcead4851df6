/*
 * Same four members as ViewGenTypeNotificationBaseDTO; the classes share no base type.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenTypeNotificationDTO
    {
        public int Id { get; set; }
        public string TypeNotificationCode { get; set; }
        public string Cmm { get; set; }
        public string TypeNotification { get; set; } = null;
    }
}
