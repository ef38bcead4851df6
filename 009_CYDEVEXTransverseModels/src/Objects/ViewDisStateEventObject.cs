/*
 * Has the same properties as ViewDisStateEventBaseObject, with no shared base and no logic. The =
 * null on StateEvent and Multicompany changes nothing, since every string here starts null either
 * way.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDisStateEventObject
    {
        public ViewDisStateEventObject() { }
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
