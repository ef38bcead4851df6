/*
 * Holds a flat, behaviour-free set of properties that extends
 * ViewSegProfileFunctionalityBaseObject. It adds the remaining SegProfile values, which mirror
 * ViewSegProfileObject, and GuiFunctionality values that match those in ViewSegPreferenceObject by
 * name and type. Nothing here keeps the prefixed values in step with the Ids.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegProfileFunctionalityObject 
/// </summary>
public class ViewSegProfileFunctionalityObject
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
        public string SegProfileDescription { get; set; }
        public bool? SegProfileShowButtons { get; set; }
        public bool? SegProfileForClient { get; set; }
        public bool? SegProfileForSupplier { get; set; }
        public string SegProfileCmm { get; set; }
        public int IdFunctionality { get; set; }
        public string GuiFunctionalityFunctionalityCode { get; set; }
        /// <summary>
        /// These GuiFunctionality ints have no nullable form, so any of them left unset reads as 0.
        /// </summary>
        public int GuiFunctionalityOrder { get; set; }
        /// <summary>
        /// A separate int from IdFunctionality; the class does not require the two to be equal.
        /// </summary>
        public int GuiFunctionalityIdFunctionality { get; set; }
        public int GuiFunctionalityIdTypeFunctionality { get; set; }
        public int GuiFunctionalityIdApplication { get; set; }
        public int GuiFunctionalityIdForm { get; set; }
        public string GuiFunctionalityCmm { get; set; }
        /// <summary>
        /// Starts null if never set, despite its non-nullable annotation.
        /// </summary>
        public string GuiFunctionalityIcon { get; set; }
        public string Cmm { get; set; }
        public string? ProfileFunctionality { get; set; } = null;
        public string? SegProfileProfile { get; set; } = null;
        public string? GuiFunctionalityFunctionality { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
