/*
 * Matches ViewDisReasonEventBaseObject property for property, with no shared base type, so the two
 * must be kept in step by hand. ResponsibleService, GroundingProduction and IsFailure are
 * independent bools; nothing here stops all three being true at once.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDisReasonEventObject
    {
        public ViewDisReasonEventObject() { }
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
