/*
 * Holds one expense document row as public mutable properties with no logic, validation or
 * constructor, so each value is whatever a caller last assigned. Its own fields come first. They
 * are followed by fields prefixed DocDocumentExpense that repeat document values and, for each
 * related Id integer, add the code and text strings whose names embed that relation's segment. No
 * code ties an id to its companion strings, so setting one does not update the others.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Instances compare by reference because the class overrides neither Equals nor GetHashCode,
    /// so two objects holding identical values are not equal.
    /// </summary>
    public class ViewDocDocumentExpenseBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// Strings set to null here start out the same as uninitialized strings such as Uid, since
        /// null is the default for a reference type, so consumers must handle null for both.
        /// </summary>
        public string DocumentExpense { get; set; } = null;
        public string Concept { get; set; } = null;
        public bool Active { get; set; }
        /// <summary>
        /// DateTime is a non-nullable struct, so an unassigned date reads as DateTime.MinValue
        /// rather than null and cannot be told apart from a real value at that instant.
        /// </summary>
        public DateTime DateDd { get; set; }
        public int Days { get; set; }
        public bool Consigned { get; set; }
        public int IdUserApplicant { get; set; }
        /// <summary>
        /// The applicant is described twice: IdUserApplicant holds the integer key, and these three
        /// strings carry text for the same user with nothing here keeping them consistent.
        /// </summary>
        public string SegUserApplicantUser { get; set; } = null;
        public string SegUserApplicantUserCode { get; set; }
        public string SegUserApplicantIdentification { get; set; }
        public string Cmm { get; set; }
        public string DocDocumentExpenseDocumentCode { get; set; }
        public string DocDocumentExpensePrefix { get; set; } = null;
        public int DocDocumentExpenseDocumentNumber { get; set; }
        /// <summary>
        /// Subtotal, discount, Iva, total and cost are independent doubles that start at 0; nothing
        /// here derives Total from the others, so they need not add up.
        /// </summary>
        public double DocDocumentExpenseSubtotal { get; set; }
        public double DocDocumentExpenseDiscount { get; set; }
        public double DocDocumentExpenseIva { get; set; }
        public double DocDocumentExpenseTotal { get; set; }
        public double DocDocumentExpenseCost { get; set; }
        public double DocDocumentExpenseCosteffectiveness { get; set; }
        public double DocDocumentExpenseTrm { get; set; }
        public DateTime DocDocumentExpenseDateDh { get; set; }
        public DateTime DocDocumentExpenseDateSuggestedDh { get; set; }
        public DateTime DocDocumentExpenseDateClosingDd { get; set; }
        public DateTime DocDocumentExpenseDateLimitDh { get; set; }
        public int DocDocumentExpenseIdSubtypeDocument { get; set; }
        public string DocDocumentExpenseDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public string DocDocumentExpenseDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocDocumentExpenseDocSubtypeDocumentPrefix { get; set; } = null;
        /// <summary>
        /// Each related record repeats one shape: an Id integer followed by strings ending in Code,
        /// the plain name and, for the third parties, Nit, as in IdThirdClient,
        /// ThirdClientThirdCode, ThirdClientThird and ThirdClientThirdNit.
        /// </summary>
        public int DocDocumentExpenseIdThirdClient { get; set; }
        public string DocDocumentExpenseTerThirdClientThirdCode { get; set; }
        public string DocDocumentExpenseTerThirdClientThird { get; set; } = null;
        public string DocDocumentExpenseTerThirdClientThirdNit { get; set; } = null;
        /// <summary>
        /// The parent group carries its own DocumentNumber integer beside its strings, mirroring
        /// DocDocumentExpenseDocumentNumber for the expense itself.
        /// </summary>
        public int DocDocumentExpenseIdDocument { get; set; }
        public string DocDocumentExpenseDocDocumentParentDocumentCode { get; set; }
        public string DocDocumentExpenseDocDocumentParentDocument { get; set; } = null;
        public string DocDocumentExpenseDocDocumentParentPrefix { get; set; } = null;
        public int DocDocumentExpenseDocDocumentParentDocumentNumber { get; set; }
        public string DocDocumentExpenseDocDocumentParentIdentifier { get; set; } = null;
        public int DocDocumentExpenseIdThirdSupplier { get; set; }
        public string DocDocumentExpenseTerThirdSupplierThirdCode { get; set; }
        public string DocDocumentExpenseTerThirdSupplierThird { get; set; } = null;
        public string DocDocumentExpenseTerThirdSupplierThirdNit { get; set; } = null;
        public int DocDocumentExpenseIdPriorityDocument { get; set; }
        public string DocDocumentExpenseDocPriorityDocumentPriorityDocumentCode { get; set; }
        public string DocDocumentExpenseDocPriorityDocumentPriorityDocument { get; set; } = null;
        public int DocDocumentExpenseIdCurrency { get; set; }
        public string DocDocumentExpenseGenCurrencyCurrencyCode { get; set; }
        public string DocDocumentExpenseGenCurrencyCurrency { get; set; } = null;
        public int DocDocumentExpenseIdStateTypeDocument { get; set; }
        public string DocDocumentExpenseDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public string DocDocumentExpenseDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public int DocDocumentExpenseIdReasonstate { get; set; }
        public string DocDocumentExpenseDocReasonstateReasonstateCode { get; set; }
        public string DocDocumentExpenseDocReasonstateReasonstate { get; set; } = null;
        public int DocDocumentExpenseIdUserAssigned { get; set; }
        public string DocDocumentExpenseSegUserAssignedUserCode { get; set; }
        public string DocDocumentExpenseSegUserAssignedUser { get; set; } = null;
        public string DocDocumentExpenseSegUserAssignedIdentification { get; set; }
        public int DocDocumentExpenseIdUserInUse { get; set; }
        public string DocDocumentExpenseSegUserInUseUserCode { get; set; }
        public string DocDocumentExpenseSegUserInUseUser { get; set; } = null;
        public string DocDocumentExpenseSegUserInUseIdentification { get; set; }
        public string DocDocumentExpenseIdentifier { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
