/*
 * Holds a flat set of settable properties with no methods. Its members and types match
 * ViewSegProfileObject exactly, but the classes are unrelated types, so converting one to the
 * other means copying each property. The three bool? flags allow null as a third state apart from
 * true and false.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegProfileBaseObject 
/// </summary>
public class ViewSegProfileBaseObject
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
