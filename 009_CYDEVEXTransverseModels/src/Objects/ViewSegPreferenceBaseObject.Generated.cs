/*
 * Holds a flat set of settable properties with no behaviour. Every member also exists in
 * ViewSegPreferenceObject, which adds the remaining SegUser and GuiFunctionality values, including
 * a password field that this class does not carry.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegPreferenceBaseObject 
/// </summary>
public class ViewSegPreferenceBaseObject
{
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PreferenceCode { get; set; }
        /// <summary>
        /// Stores the array reference as given, so a caller that later changes that array also
        /// changes what this instance holds; it starts as null.
        /// </summary>
        public byte[] Value { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public string SegUserIdentification { get; set; }
        public int IdFunctionality { get; set; }
        public string GuiFunctionalityFunctionalityCode { get; set; }
        public string Cmm { get; set; }
        public string? Preference { get; set; } = null;
        public string? SegUserUser { get; set; } = null;
        public string? GuiFunctionalityFunctionality { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
