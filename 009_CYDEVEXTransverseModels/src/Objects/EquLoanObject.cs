/*
 * Carries one record's values as public read-write auto-properties; nothing checks that the fields
 * agree with each other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquLoanObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string LoanCode { get; set; }
        /// <summary>
        /// Both dates are nullable and stay null until set; no code here requires DateLoanDd to
        /// come before DateCommitmentDd.
        /// </summary>
        public DateTime? DateLoanDd { get; set; }
        public DateTime? DateCommitmentDd { get; set; }
        public string Grades { get; set; }
        /// <summary>
        /// These int references read 0 when unset.
        /// </summary>
        public int IdStateLoan { get; set; }
        public int IdUserDelivered { get; set; }
        public string Cmm { get; set; }

        public string Loan { get; set; } = null;
        public EquLoanObject()
        {

        }
    }
}
