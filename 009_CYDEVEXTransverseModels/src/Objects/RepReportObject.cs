/*
 * Describes one report as plain mutable properties; flags start false, ints start 0, and the null!
 * strings start null until assigned.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class RepReportObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ReportCode { get; set; } = null!;
        public string Report { get; set; } = null!;
        public int IdFunctionality { get; set; }
        public bool IsFormat { get; set; }
        public bool HasGraphics { get; set; }
        /// <summary>
        /// Order is a plain int that defaults to 0; nothing in this class sorts by it or keeps
        /// values distinct.
        /// </summary>
        public int Order { get; set; }
        public bool Basic { get; set; }
        public string Header { get; set; } = null!;
        public string? Cmm { get; set; }
    }
}
