/*
 * Holds one record's values in public auto-properties with an empty constructor and no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class GenActionNotificationObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ActionNotificationCode { get; set; }
        /// <summary>
        /// Both references are non-nullable ints, so an unset one reads 0 and cannot be told from a
        /// stored 0.
        /// </summary>
        public int IdTypeNotification { get; set; }
        public int IdPointIntegration { get; set; }
        public string Cmm { get; set; }

        public string ActionNotification { get; set; } = null;
        public GenActionNotificationObject()
        {

        }
    }
}
