/*
 * Holds a flat, behaviour-free set of properties that extends ViewSegProfileFormBaseObject's
 * member list. It adds more SegProfile values, which mirror ViewSegProfileObject, and GenForm
 * values. The class keeps no link between IdForm and the GenForm-prefixed members.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegProfileFormObject 
/// </summary>
public class ViewSegProfileFormObject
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
        public int IdForm { get; set; }
        public string GenFormFormCode { get; set; }
        /// <summary>
        /// These GenForm values are plain ints with no nullable form, so an unset value is 0.
        /// </summary>
        public int GenFormDuplicate { get; set; }
        public int GenFormEliminateIntermediate { get; set; }
        public int GenFormIdSettingAttributes { get; set; }
        public int GenFormIdTableDestination { get; set; }
        public string GenFormCmm { get; set; }
        /// <summary>
        /// A separate int from IdForm; nothing in the class makes the two agree.
        /// </summary>
        public int GenFormIdForm { get; set; }
        /// <summary>
        /// Non-nullable by annotation, but it starts null when never set, like the other strings
        /// without an initializer.
        /// </summary>
        public string GenFormCondition { get; set; }
        public string Cmm { get; set; }
        public string? ProfileForm { get; set; } = null;
        public string? SegProfileProfile { get; set; } = null;
        public string? GenFormForm { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
