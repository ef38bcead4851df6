/*
 * Plain data holder with no behavior. IdUserOrigin and IdUserDestination are separate integers
 * from IdUserCreator and IdUserModifier, and none of them is checked here.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenNotification
    /// </summary>
    public class GenNotificationObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string NotificationCode { get; set; }
        public string Notification { get; set; } = null!;
        /// <summary>
        /// Notification and Data start as null via null!. Data is a free string, and this class
        /// defines no format for it.
        /// </summary>
        public string Data { get; set; } = null!;
        public int IdTypeNotification { get; set; }
        public int IdUserOrigin { get; set; }
        public int IdUserDestination { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
