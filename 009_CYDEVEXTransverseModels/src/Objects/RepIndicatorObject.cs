/*
 * Holds one indicator entry as mutable auto-properties, with no logic, validation or behaviour, so
 * callers fill and read it directly. The non-nullable strings set to null! satisfy nullable checks
 * at compile time but stay null at runtime until something assigns them, so reading one first can
 * throw.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class RepIndicatorObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string IndicatorCode { get; set; } = null!;
        public string Indicator { get; set; } = null!;
        public int IdReport { get; set; }
        public string Title { get; set; } = null!;
        public string Description { get; set; } = null!;
        public string Header { get; set; } = null!;
        /// <summary>
        /// Section1 through Section8 are independent optional strings where null means unset;
        /// nothing here orders, counts or requires them.
        /// </summary>
        public string? Section1 { get; set; }
        public string? Section2 { get; set; }
        public string? Section3 { get; set; }
        public string? Section4 { get; set; }
        public string? Section5 { get; set; }
        public string? Section6 { get; set; }
        public string? Section7 { get; set; }
        public string? Section8 { get; set; }
        public string? Cmm { get; set; }
    }
}
