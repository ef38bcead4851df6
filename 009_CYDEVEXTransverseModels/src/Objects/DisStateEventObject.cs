/*
 * Holds state-event fields as public get/set properties only; no method reads or validates them,
 * so any rules on their values live with the callers.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DisStateEventObject
    {
        /// <summary>
        /// An unset int reads 0 on a new instance.
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string StateEvent { get; set; } = null;
        public string StateEventCode { get; set; }
        public string Cmm { get; set; }
    }
}
