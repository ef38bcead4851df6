/*
 * Carries one report option as plain settable properties with no behaviour. IdReport is a bare
 * integer that starts at 0, and nothing here checks it.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class RepOptionReportObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string OptionReportCode { get; set; } = null!;
        public string OptionReport { get; set; } = null!;
        public int IdReport { get; set; }
        /// <summary>
        /// Default starts false on a new instance, and the class does not limit how many options
        /// set it.
        /// </summary>
        public bool Default { get; set; }
        public string? Cmm { get; set; }
    }
}
