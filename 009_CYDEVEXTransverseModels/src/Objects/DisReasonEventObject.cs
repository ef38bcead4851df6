/*
 * Plain property bag with no behavior: each getter returns the last value set, and nothing links
 * the flags below to the text fields.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DisReasonEventObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ReasonEvent { get; set; } = null;
        public string ReasonEventCode { get; set; }
        /// <summary>
        /// These three bool flags default to false on a new instance and are set independently, so
        /// any combination of them can be stored.
        /// </summary>
        public bool ResponsibleService { get; set; }
        public bool GroundingProduction { get; set; }
        public bool IsFailure { get; set; }
        public string Cmm { get; set; }
    }
}
