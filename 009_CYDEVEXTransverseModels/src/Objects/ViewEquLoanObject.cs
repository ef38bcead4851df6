using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Full form of the loan row. It adds the state's Cmm and almost every column of the delivering
    /// user to the columns of ViewEquLoanBaseObject. The user's login counters, dates, access flags
    /// and cost figures are nullable. ApplySurcharge, Sex and Enabled are non-nullable bool, so an
    /// unset value reads as false, not as unknown. The user's ids (profile, job title, group, zone,
    /// user) read 0 when unset. SegUserDeliveredCostHour is decimal while
    /// SegUserDeliveredPercentageCommission is double, so arithmetic that mixes them needs an
    /// explicit cast. All of these are copies taken from the user record; changing them here has no
    /// effect on the user. The class inherits nothing from ViewEquLoanBaseObject, so shared members
    /// must be kept in step by hand.
    /// </summary>
    public class ViewEquLoanObject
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
        /// Equ State Loan Cmm
        /// </summary>
        public string EquStateLoanCmm { get;  set; }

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
        /// Seg User Delivered Attempts Failed
        /// </summary>
        public int? SegUserDeliveredAttemptsFailed { get;  set; }

        /// <summary>
        /// Seg User Delivered Number Income
        /// </summary>
        public int? SegUserDeliveredNumberIncome { get;  set; }

        /// <summary>
        /// Seg User Delivered Date Last Income Dh
        /// </summary>
        public DateTime? SegUserDeliveredDateLastIncomeDh { get;  set; }

        /// <summary>
        /// Seg User Delivered Date Tried Failed Dh
        /// </summary>
        public DateTime? SegUserDeliveredDateTriedFailedDh { get;  set; }

        /// <summary>
        /// Seg User Delivered Password
        /// </summary>
        [JsonIgnore]
        public string SegUserDeliveredPassword { get;  set; }

        /// <summary>
        /// Seg User Delivered Name
        /// </summary>
        public string SegUserDeliveredName { get;  set; }

        /// <summary>
        /// Seg User Delivered Email
        /// </summary>
        public string SegUserDeliveredEmail { get;  set; } = null;

        /// <summary>
        /// Seg User Delivered Profession
        /// </summary>
        public string SegUserDeliveredProfession { get;  set; }

        /// <summary>
        /// Seg User Delivered Address
        /// </summary>
        public string SegUserDeliveredAddress { get;  set; }

        /// <summary>
        /// Seg User Delivered Phone
        /// </summary>
        public string SegUserDeliveredPhone { get;  set; }

        /// <summary>
        /// Seg User Delivered Cost Hour
        /// </summary>
        public decimal? SegUserDeliveredCostHour { get;  set; }

        /// <summary>
        /// Seg User Delivered Percentage Commission
        /// </summary>
        public double? SegUserDeliveredPercentageCommission { get;  set; }

        /// <summary>
        /// Seg User Delivered Access Alive
        /// </summary>
        public bool? SegUserDeliveredAccessAlive { get;  set; }

        /// <summary>
        /// Seg User Delivered Change Password
        /// </summary>
        public bool? SegUserDeliveredChangePassword { get;  set; }

        /// <summary>
        /// Seg User Delivered Date Last Change Password Dh
        /// </summary>
        public DateTime? SegUserDeliveredDateLastChangePasswordDh { get;  set; }

        /// <summary>
        /// Seg User Delivered Apply Surcharge
        /// </summary>
        public bool SegUserDeliveredApplySurcharge { get;  set; }

        /// <summary>
        /// Seg User Delivered Sex
        /// </summary>
        public bool SegUserDeliveredSex { get;  set; }

        /// <summary>
        /// Seg User Delivered Id Profile
        /// </summary>
        public int SegUserDeliveredIdProfile { get;  set; }

        /// <summary>
        /// Seg User Delivered Id Jobtitle
        /// </summary>
        public int SegUserDeliveredIdJobtitle { get;  set; }

        /// <summary>
        /// Seg User Delivered Id Group
        /// </summary>
        public int SegUserDeliveredIdGroup { get;  set; }

        /// <summary>
        /// Seg User Delivered Id Zone
        /// </summary>
        public int SegUserDeliveredIdZone { get;  set; }

        /// <summary>
        /// Seg User Delivered Identification
        /// </summary>
        public string SegUserDeliveredIdentification { get;  set; }

        /// <summary>
        /// Seg User Delivered Id User
        /// </summary>
        public int SegUserDeliveredIdUser { get;  set; }

        /// <summary>
        /// Seg User Delivered Enabled
        /// </summary>
        public bool SegUserDeliveredEnabled { get;  set; }

        /// <summary>
        /// Seg User Delivered Id Device
        /// </summary>
        public string SegUserDeliveredIdDevice { get;  set; }

        /// <summary>
        /// Seg User Delivered Cmm
        /// </summary>
        public string SegUserDeliveredCmm { get;  set; }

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
