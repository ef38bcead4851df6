using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Flat row that links a family to a failure. IdFamily and IdFailure are the two keys. The
    /// GenFamily* and EquFailure* members repeat the code and text of each side, and FamilyFailure
    /// holds this link's own text. All members are plain settable properties with no checks. The
    /// int keys read 0 until they are set, so a row that was never filled looks like a link to key
    /// 0. Strings stay null unless they are assigned.
    /// </summary>
    public class ViewEquFamilyFailureBaseObject
    {
        /// <summary>
        /// Primary key and identity
        /// </summary>
        public int Id { get;  set; }

        /// <summary>
        /// Uid
        /// </summary>
        public string  Uid { get;  set; }

        /// <summary>
        /// Eid
        /// </summary>
        public string Eid { get; set; }

        /// <summary>
        /// Id Usser Modifier  1
        /// </summary>
        public int IdUserModifier { get;  set; }

        /// <summary>
        /// Id Usser Creator
        /// </summary>
        public int IdUserCreator { get;  set; }

        /// <summary>
        /// Date Modification
        /// </summary>
        public DateTime DateModification { get;  set; }

        /// <summary>
        /// Date Creation
        /// </summary>
        public DateTime DateCreation { get;  set; }

        /// <summary>
        /// Active
        /// </summary>
        public bool Active { get;  set; }

        /// <summary>
        /// Id Family
        /// </summary>
        public int IdFamily { get;  set; }

        /// <summary>
        /// Gen Family Family Code
        /// </summary>
        public string GenFamilyFamilyCode { get;  set; }

        /// <summary>
        /// Family Failure
        /// </summary>
        public string FamilyFailure { get;  set; } = null;

        /// <summary>
        /// Gen Family Family
        /// </summary>
        public string GenFamilyFamily { get;  set; } = null;

        /// <summary>
        /// Id Failure
        /// </summary>
        public int IdFailure { get;  set; }

        /// <summary>
        /// Equ Failure Failure Code
        /// </summary>
        public string EquFailureFailureCode { get;  set; }

        /// <summary>
        /// Equ Failure Failure
        /// </summary>
        public string EquFailureFailure { get;  set; } = null;

        /// <summary>
        /// Cmm
        /// </summary>
        public string Cmm { get;  set; }

        /// <summary>
        /// Multicompany
        /// </summary>
        public string Multicompany { get;  set; } = null;

    }
}
