/*
 * Holds a flat set of settable properties with no behaviour, and every member also appears, with
 * the same type, in ViewSegProfileFunctionalityObject. The IdProfile and IdFunctionality ints sit
 * beside SegProfile and GuiFunctionality code strings, and the class never checks that each Id
 * matches its code.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegProfileFunctionalityBaseObject 
/// </summary>
public class ViewSegProfileFunctionalityBaseObject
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
        public int IdFunctionality { get; set; }
        public string GuiFunctionalityFunctionalityCode { get; set; }
        public string Cmm { get; set; }
        public string? ProfileFunctionality { get; set; } = null;
        public string? SegProfileProfile { get; set; } = null;
        public string? GuiFunctionalityFunctionality { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
