using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Flat row that links one piece of equipment to one loan. It carries the return date, and the
    /// loan and equipment codes and texts. DateReturnDd is nullable. A null value only means no
    /// date was stored; this class does not turn it into a loan state. IdLoan and IdEquipment are
    /// plain int and read 0 when unset. There are no checks here, so duplicate pairs of the same
    /// loan and equipment are not rejected.
    /// </summary>
    public class ViewEquLoanEquipmentBaseObject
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
        /// Cmm
        /// </summary>
        public string Cmm { get;  set; }

        /// <summary>
        /// Multicompany
        /// </summary>
        public string Multicompany { get;  set; } = null;

    }
}
