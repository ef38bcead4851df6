/*
 * Holds a flat set of settable properties with no behaviour, and each member also appears in
 * ViewSegProfileFormObject with the same type. IdProfile and IdForm are plain ints beside their
 * prefixed code strings, so an unset Id reads as 0 and nothing ties it to its code.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegProfileFormBaseObject 
/// </summary>
public class ViewSegProfileFormBaseObject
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
        public int IdForm { get; set; }
        public string GenFormFormCode { get; set; }
        public string Cmm { get; set; }
        public string? ProfileForm { get; set; } = null;
        public string? SegProfileProfile { get; set; } = null;
        public string? GenFormForm { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
