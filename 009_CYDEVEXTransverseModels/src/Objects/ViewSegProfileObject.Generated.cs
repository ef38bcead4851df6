/*
 * Holds a flat set of settable properties with no behaviour. Its member list equals
 * ViewSegProfileBaseObject's and matches the SegProfile-prefixed members of
 * ViewSegProfileFormObject and its sibling classes. Description and ProfileCode start null until
 * set, despite their non-nullable annotation.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegProfileObject 
/// </summary>
public class ViewSegProfileObject
{
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ProfileCode { get; set; }
        public string Description { get; set; }
        public bool? ShowButtons { get; set; }
        public bool? ForClient { get; set; }
        public bool? ForSupplier { get; set; }
        public string Cmm { get; set; }
        public string? Profile { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
