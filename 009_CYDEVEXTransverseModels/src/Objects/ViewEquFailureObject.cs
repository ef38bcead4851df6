using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Wider form of the failure row. It carries the same columns as ViewEquFailureBaseObject plus
    /// more fields from the failure type and from the parent failure: the parent's type id, its own
    /// parent id, its procedure and its Cmm. The two classes share no base type, so a member added
    /// to one is not inherited by the other and has to be added to both. Mapping between them has
    /// to copy each shared property by name. The parent's int ids default to 0 when the row has no
    /// parent, so 0 cannot be told apart from a real key of 0.
    /// </summary>
    public class ViewEquFailureObject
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
        /// Failure Code
        /// </summary>
        public string FailureCode { get;  set; }

        /// <summary>
        /// Id Type Failure
        /// </summary>
        public int IdTypeFailure { get;  set; }

        /// <summary>
        /// Equ Type Failure Type Failure Code
        /// </summary>
        public string EquTypeFailureTypeFailureCode { get;  set; }

        /// <summary>
        /// Equ Type Failure Cmm
        /// </summary>
        public string EquTypeFailureCmm { get;  set; }

        /// <summary>
        /// Failure
        /// </summary>
        public string Failure { get;  set; } = null;

        /// <summary>
        /// Procedure
        /// </summary>
        public string Procedure { get;  set; } = null;

        /// <summary>
        /// Equ Type Failure Type Failure
        /// </summary>
        public string EquTypeFailureTypeFailure { get;  set; } = null;

        /// <summary>
        /// Id Failure
        /// </summary>
        public int IdFailure { get;  set; }

        /// <summary>
        /// Equ Failure Parent Failure Code
        /// </summary>
        public string EquFailureParentFailureCode { get;  set; }

        /// <summary>
        /// Equ Failure Parent Id Type Failure
        /// </summary>
        public int EquFailureParentIdTypeFailure { get;  set; }

        /// <summary>
        /// Equ Failure Parent Id Failure
        /// </summary>
        public int EquFailureParentIdFailure { get;  set; }

        /// <summary>
        /// Equ Failure Parent Failure
        /// </summary>
        public string EquFailureParentFailure { get;  set; } = null;

        /// <summary>
        /// Equ Failure Parent Procedure
        /// </summary>
        public string EquFailureParentProcedure { get;  set; } = null;

        /// <summary>
        /// Equ Failure Parent Cmm
        /// </summary>
        public string EquFailureParentCmm { get;  set; }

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
