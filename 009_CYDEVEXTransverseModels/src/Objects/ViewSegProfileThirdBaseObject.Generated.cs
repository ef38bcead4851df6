/*
 * Holds a flat set of settable properties with no methods or checks, so callers may set and read
 * them in any order. IdProfile and IdThird are plain ints beside SegProfile and TerThird code
 * strings, and nothing in the class keeps each Id in step with its code. The last five strings
 * start null.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegProfileThirdBaseObject 
/// </summary>
public class ViewSegProfileThirdBaseObject
{
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdProfile { get; set; }
        public string SegProfileProfileCode { get; set; }
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public string Cmm { get; set; }
        public string? ProfileThird { get; set; } = null;
        public string? SegProfileProfile { get; set; } = null;
        public string? TerThirdThird { get; set; } = null;
        public string? TerThirdThirdNit { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
