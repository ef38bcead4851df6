/*
 * Plain property bag with the common leading properties, StateEventCode, StateEvent, Cmm and
 * Multicompany. It matches ViewDisStateEventObject one for one but is a separate type, so neither
 * can be cast to the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDisStateEventBaseObject
    {
        public ViewDisStateEventBaseObject() { }
        public int Id { get; set; }
        public string Uid { get; set; }
         public string Eid { get; set; }
         public int IdUserModifier { get; set; }
         public int IdUserCreator { get; set; }
         public DateTime DateModification { get; set; }
         public DateTime DateCreation { get; set; }
         public bool Active { get; set; }
        public string StateEventCode { get; set; }
        public string StateEvent { get; set; } = null;
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
