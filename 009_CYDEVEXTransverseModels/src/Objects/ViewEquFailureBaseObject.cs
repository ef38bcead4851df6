using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Flat row for one failure record. The audit columns come first, then the failure's own code
    /// and text, then the columns of its failure type and its parent failure. Related columns are
    /// named by the related record's prefix followed by its column name. There is no validation, so
    /// any value can be stored. Value-type members read 0, false or DateTime.MinValue until they
    /// are assigned. The "= null" initializers give the same value a string would get by default
    /// anyway. IdTypeFailure and IdFailure are plain int, so a missing parent or type comes through
    /// as 0, not null.
    /// </summary>
    public class ViewEquFailureBaseObject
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
        /// Equ Failure Parent Failure
        /// </summary>
        public string EquFailureParentFailure { get;  set; } = null;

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
