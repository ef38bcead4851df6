/*
 * Holds a flat set of settable properties with no behaviour. Its member list matches
 * ViewSegJobtitleBaseObject exactly, and also matches the SegJobtitle-prefixed members of
 * ViewSegJobtitleActivityObject and ViewSegJobtitleShipmentMailObject.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegJobtitleObject 
/// </summary>
public class ViewSegJobtitleObject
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
        /// <summary>
        /// Nullable, so a missing amount stays null rather than reading as 0.
        /// </summary>
        public decimal? ValueHour { get; set; }
        public bool IsAdministrative { get; set; }
        public string Cmm { get; set; }
        public string? Jobtitle { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
