using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Full form of the family-failure link. It adds the family's own id and Cmm, and the failure's
    /// type id, parent id, procedure and Cmm, to the columns of ViewEquFamilyFailureBaseObject.
    /// There is no inheritance between the two, so shared members must be kept in step by hand.
    /// GenFamilyIdFamily and EquFailureIdFailure belong to the related rows and are separate from
    /// IdFamily and IdFailure, which are this row's own keys. None of these values is checked
    /// against the others.
    /// </summary>
    public class ViewEquFamilyFailureObject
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
        /// Gen Family Id Family
        /// </summary>
        public int GenFamilyIdFamily { get;  set; }

        /// <summary>
        /// Gen Family Cmm
        /// </summary>
        public string GenFamilyCmm { get;  set; }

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
        /// Equ Failure Id Type Failure
        /// </summary>
        public int EquFailureIdTypeFailure { get;  set; }

        /// <summary>
        /// Equ Failure Id Failure
        /// </summary>
        public int EquFailureIdFailure { get;  set; }

        /// <summary>
        /// Equ Failure Failure
        /// </summary>
        public string EquFailureFailure { get;  set; } = null;

        /// <summary>
        /// Equ Failure Procedure
        /// </summary>
        public string EquFailureProcedure { get;  set; } = null;

        /// <summary>
        /// Equ Failure Cmm
        /// </summary>
        public string EquFailureCmm { get;  set; }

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
