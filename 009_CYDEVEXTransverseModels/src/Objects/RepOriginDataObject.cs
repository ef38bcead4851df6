/*
 * Carries one origin-data entry as plain settable properties with no logic; the strings
 * initialised with null! stay null until assigned.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class RepOriginDataObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string OriginDataCode { get; set; } = null!;
        public string OriginData { get; set; } = null!;
        public int IdReport { get; set; }
        /// <summary>
        /// Duration is int?, so null differs from 0, and lifted arithmetic on a null Duration gives
        /// null rather than a number.
        /// </summary>
        public int? Duration { get; set; }
        public string? Cmm { get; set; }
    }
}
