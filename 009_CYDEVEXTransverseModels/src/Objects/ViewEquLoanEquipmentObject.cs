using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewEquLoanEquipmentObject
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
        /// Date Return Dd
        /// </summary>
        public DateTime? DateReturnDd { get;  set; }

        /// <summary>
        /// Id Loan
        /// </summary>
        public int IdLoan { get;  set; }

        /// <summary>
        /// Equ Loan Loan Code
        /// </summary>
        public string EquLoanLoanCode { get;  set; }

        /// <summary>
        /// Equ Loan Date Loan Dd
        /// </summary>
        public DateTime? EquLoanDateLoanDd { get;  set; }

        /// <summary>
        /// Equ Loan Date Commitment Dd
        /// </summary>
        public DateTime? EquLoanDateCommitmentDd { get;  set; }

        /// <summary>
        /// Equ Loan Grades
        /// </summary>
        public string EquLoanGrades { get;  set; }

        /// <summary>
        /// Equ Loan Id State Loan
        /// </summary>
        public int EquLoanIdStateLoan { get;  set; }

        /// <summary>
        /// Equ Loan Id User Delivered
        /// </summary>
        public int EquLoanIdUserDelivered { get;  set; }

        /// <summary>
        /// Equ Loan Cmm
        /// </summary>
        public string EquLoanCmm { get;  set; }

        /// <summary>
        /// Loan Equipment
        /// </summary>
        public string LoanEquipment { get;  set; } = null;

        /// <summary>
        /// Equ Loan Loan
        /// </summary>
        public string EquLoanLoan { get;  set; } = null;

        /// <summary>
        /// Id Equipment
        /// </summary>
        public int IdEquipment { get;  set; }

        /// <summary>
        /// Equ Equipment Equipment Code
        /// </summary>
        public string EquEquipmentEquipmentCode { get;  set; }

        /// <summary>
        /// Equ Equipment Equipment
        /// </summary>
        public string EquEquipmentEquipment { get;  set; } = null;

        /// <summary>
        /// Equ Equipment Equipment Serial
        /// </summary>
        public string EquEquipmentEquipmentSerial { get;  set; } = null;

        /// <summary>
        /// Equ Equipment Name Contact
        /// </summary>
        public string EquEquipmentNameContact { get;  set; }

        /// <summary>
        /// Equ Equipment Phone Contact
        /// </summary>
        public string EquEquipmentPhoneContact { get;  set; }

        /// <summary>
        /// Equ Equipment Location
        /// </summary>
        public string EquEquipmentLocation { get;  set; }

        /// <summary>
        /// Equ Equipment Observations
        /// </summary>
        public string EquEquipmentObservations { get;  set; }

        /// <summary>
        /// Equ Equipment Date Put Intooperation Dh
        /// </summary>
        public DateTime? EquEquipmentDatePutIntooperationDh { get;  set; }

        /// <summary>
        /// Equ Equipment Expiration Warranty Factory Dd
        /// </summary>
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get;  set; }

        /// <summary>
        /// Equ Equipment Expiration Warranty Distributor Dd
        /// </summary>
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get;  set; }

        /// <summary>
        /// Equ Equipment Hours Warranty
        /// </summary>
        public double? EquEquipmentHoursWarranty { get;  set; }

        /// <summary>
        /// Equ Equipment Last Reading Dh
        /// </summary>
        public DateTime? EquEquipmentLastReadingDh { get;  set; }

        /// <summary>
        /// Equ Equipment Horometer Current
        /// </summary>
        public double EquEquipmentHorometerCurrent { get;  set; }

        /// <summary>
        /// Equ Equipment Average Hours
        /// </summary>
        public double EquEquipmentAverageHours { get;  set; }

        /// <summary>
        /// Equ Equipment Cost
        /// </summary>
        public decimal? EquEquipmentCost { get;  set; }

        /// <summary>
        /// Equ Equipment Date Import Dd
        /// </summary>
        public DateTime? EquEquipmentDateImportDd { get;  set; }

        /// <summary>
        /// Equ Equipment Warranty Cancelled
        /// </summary>
        public string EquEquipmentWarrantyCancelled { get;  set; }

        /// <summary>
        /// Equ Equipment Id Catalog Equipment
        /// </summary>
        public int EquEquipmentIdCatalogEquipment { get;  set; }

        /// <summary>
        /// Equ Equipment Id System
        /// </summary>
        public int EquEquipmentIdSystem { get;  set; }

        /// <summary>
        /// Equ Equipment Id Branch
        /// </summary>
        public int EquEquipmentIdBranch { get;  set; }

        /// <summary>
        /// Equ Equipment Id Zone
        /// </summary>
        public int EquEquipmentIdZone { get;  set; }

        /// <summary>
        /// Equ Equipment Id Version Equipment
        /// </summary>
        public int EquEquipmentIdVersionEquipment { get;  set; }

        /// <summary>
        /// Equ Equipment Id Third Buyer
        /// </summary>
        public int EquEquipmentIdThirdBuyer { get;  set; }

        /// <summary>
        /// Equ Equipment Id Third
        /// </summary>
        public int EquEquipmentIdThird { get;  set; }

        /// <summary>
        /// Equ Equipment Id Third Service
        /// </summary>
        public int EquEquipmentIdThirdService { get;  set; }

        /// <summary>
        /// Equ Equipment Id Equipment
        /// </summary>
        public int EquEquipmentIdEquipment { get;  set; }

        /// <summary>
        /// Equ Equipment Id State Equipment
        /// </summary>
        public int EquEquipmentIdStateEquipment { get;  set; }

        /// <summary>
        /// Equ Equipment Id Center Cost
        /// </summary>
        public int EquEquipmentIdCenterCost { get;  set; }

        /// <summary>
        /// Equ Equipment Cmm
        /// </summary>
        public string EquEquipmentCmm { get;  set; }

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
