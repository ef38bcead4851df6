/*
 * Holds a flat, behaviour-free set of properties, all of which also appear in
 * ViewSegProfileBlockHomeObject with the same types. IdProfile and IdBlockHome sit beside code
 * strings prefixed SegProfile and GuiBlockHome, and nothing in the class checks that each pair
 * refers to the same thing.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegProfileBlockHomeBaseObject 
/// </summary>
public class ViewSegProfileBlockHomeBaseObject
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
        public int IdBlockHome { get; set; }
        public string GuiBlockHomeBlockHomeCode { get; set; }
        public string Cmm { get; set; }
        public string? ProfileBlockHome { get; set; } = null;
        public string? SegProfileProfile { get; set; } = null;
        public string? GuiBlockHomeBlockHome { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
