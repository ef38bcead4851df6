/*
 * Holds one report field-type entry as a code and a name plus the shared bookkeeping properties,
 * with no behaviour.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class RepTypeFieldReportObject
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
        /// Both strings are declared non-nullable but start null until set.
        /// </summary>
        public string TypeFieldReportCode { get; set; } = null!;
        public string TypeFieldReport { get; set; } = null!;
        public string? Cmm { get; set; }
    }
}
