/*
 * Holds a session code and name plus the shared bookkeeping properties, with no behaviour.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SegSessionHistoricalObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// SessionCode and Session are non-nullable strings that start null until set.
        /// </summary>
        public string SessionCode { get; set; } = null!;
        public string Session { get; set; } = null!;
        public string? Cmm { get; set; }
    }
}
