/*
 * A property bag for one notification: code, text, Data and Cmm, plus IdTypeNotification with its
 * GenTypeNotification-prefixed code and text. It holds two user references, IdUserOrigin and
 * IdUserDestination, each with UserCode, User and Identification under the SegUserOrigin or
 * SegUserDestination prefix. Both ids are non-nullable, so a missing user reads 0.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenNotificationBaseDTO
    {
        public int Id { get; set; }
        public string NotificationCode { get; set; }
        public string Notification { get; set; } = null;
        public int IdTypeNotification { get; set; }
        public string GenTypeNotificationTypeNotificationCode { get; set; }
        public string GenTypeNotificationTypeNotification { get; set; } = null;
        public string Data { get; set; } = null;
        public int IdUserOrigin { get; set; }
        public string SegUserOriginUserCode { get; set; }
        public string SegUserOriginUser { get; set; } = null;
        public string SegUserOriginIdentification { get; set; }
        public int IdUserDestination { get; set; }
        public string SegUserDestinationUserCode { get; set; }
        public string SegUserDestinationUser { get; set; } = null;
        public string SegUserDestinationIdentification { get; set; }
        public string Cmm { get; set; }
    }
}
