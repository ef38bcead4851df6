/*
 * Carries the same members, with the same types and defaults, as ViewSegJobtitleObject. The two
 * classes are still unrelated types, so moving data between them means copying each property.
 * Strings without "= null" still start as null in a new instance.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegJobtitleBaseObject 
/// </summary>
public class ViewSegJobtitleBaseObject
{
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string JobtitleCode { get; set; }
        public bool? IsTechnical { get; set; }
        public bool? IsCommercial { get; set; }
        public bool? IsCoordinator { get; set; }
        public decimal? ValueHour { get; set; }
        public bool IsAdministrative { get; set; }
        public string Cmm { get; set; }
        public string? Jobtitle { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
