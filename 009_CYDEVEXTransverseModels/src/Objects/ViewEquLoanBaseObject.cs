using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Flat row for a loan. It holds the loan's code, dates, text and Grades, plus the state and
    /// the delivering user shown as code and text. DateLoanDd and DateCommitmentDd are nullable, so
    /// a loan may have no dates. Code that compares or orders these dates must handle null.
    /// IdStateLoan and IdUserDelivered are non-nullable int, so an unset value reads as 0 rather
    /// than null. Nothing here checks that the commitment date falls after the loan date.
    /// </summary>
    public class ViewEquLoanBaseObject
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
        /// Loan Code
        /// </summary>
        public string LoanCode { get;  set; }

        /// <summary>
        /// Date Loan Dd
        /// </summary>
        public DateTime? DateLoanDd { get;  set; }

        /// <summary>
        /// Date Commitment Dd
        /// </summary>
        public DateTime? DateCommitmentDd { get;  set; }

        /// <summary>
        /// Loan
        /// </summary>
        public string Loan { get;  set; } = null;

        /// <summary>
        /// Grades
        /// </summary>
        public string Grades { get;  set; }

        /// <summary>
        /// Id State Loan
        /// </summary>
        public int IdStateLoan { get;  set; }

        /// <summary>
        /// Equ State Loan State Loan Code
        /// </summary>
        public string EquStateLoanStateLoanCode { get;  set; }

        /// <summary>
        /// Equ State Loan State Loan
        /// </summary>
        public string EquStateLoanStateLoan { get;  set; } = null;

        /// <summary>
        /// Id User Delivered
        /// </summary>
        public int IdUserDelivered { get;  set; }

        /// <summary>
        /// Seg User Delivered User Code
        /// </summary>
        public string SegUserDeliveredUserCode { get;  set; }

        /// <summary>
        /// Seg User Delivered User
        /// </summary>
        public string SegUserDeliveredUser { get;  set; } = null;

        /// <summary>
        /// Seg User Delivered Identification
        /// </summary>
        public string SegUserDeliveredIdentification { get;  set; }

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
