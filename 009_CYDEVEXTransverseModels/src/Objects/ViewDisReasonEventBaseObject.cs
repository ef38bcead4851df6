/*
 * Plain property bag with the common leading properties, a code and name, three bool flags, and
 * Cmm with Multicompany. The flags start false, so a new instance reads as not ResponsibleService,
 * not GroundingProduction and not IsFailure until they are set.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDisReasonEventBaseObject
    {
        public ViewDisReasonEventBaseObject() { }
        public int Id { get; set; }
        public string Uid { get; set; }
         public string Eid { get; set; }
         public int IdUserModifier { get; set; }
         public int IdUserCreator { get; set; }
         public DateTime DateModification { get; set; }
         public DateTime DateCreation { get; set; }
         public bool Active { get; set; }
        public string ReasonEventCode { get; set; }
        public string ReasonEvent { get; set; } = null;
        public bool ResponsibleService { get; set; }
        public bool GroundingProduction { get; set; }
        public bool IsFailure { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
