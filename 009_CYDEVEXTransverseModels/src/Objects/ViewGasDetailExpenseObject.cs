/*
 * Holds an expense-detail record that contains every member of ViewGasDetailExpenseBaseObject and
 * adds wider fields for the related expense, catalog entry and expense document. It is a plain
 * property bag with no methods; values pass in and out only through its setters and getters, and
 * no member is derived from another. Since the two classes share no base type, copying between
 * them means assigning each shared member individually.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGasDetailExpenseObject
    {
        // Table GasDetailExpense
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DetailExpenseCode { get; set; }
        public DateTime DateDd { get; set; }
        public double Value { get; set; }
        public double Amount { get; set; }
        public int IdExpense { get; set; }
        public string GasExpenseExpenseCode { get; set; }
        public int GasExpenseNumber { get; set; }
        /// <summary>
        /// The expense's own date, days and value are stored beside the detail's DateDd and Value;
        /// nothing checks that the detail value adds up to GasExpenseValue.
        /// </summary>
        public DateTime GasExpenseDateDd { get; set; }
        public int GasExpenseDays { get; set; }
        public double GasExpenseValue { get; set; }
        public bool GasExpenseConsigned { get; set; }
        public int GasExpenseIdTypeExpense { get; set; }
        public int GasExpenseIdUserApprove { get; set; }
        public int GasExpenseIdUserApplicant { get; set; }
        public int GasExpenseIdStateTypeDocument { get; set; }
        public string GasExpenseCmm { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        /// <summary>
        /// PriceSale is decimal?, while Value and Amount are double, so arithmetic that combines
        /// them needs an explicit conversion, and a null price has to be handled before any such
        /// arithmetic.
        /// </summary>
        public decimal? CatCatalogPriceSale { get; set; }
        /// <summary>
        /// Nullable, so it can be absent; the catalog ids below are plain ints and read 0 when
        /// unset.
        /// </summary>
        public int? CatCatalogTimeLead { get; set; }
        public bool CatCatalogIsNational { get; set; }
        public int CatCatalogIdFamily { get; set; }
        public int CatCatalogIdSubtypeCatalog { get; set; }
        public int CatCatalogIdUnit { get; set; }
        public int CatCatalogIdTax { get; set; }
        public bool CatCatalogBlockPayfor { get; set; }
        public string CatCatalogCmm { get; set; }
        public int IdDocumentExpense { get; set; }
        /// <summary>
        /// These expense-document fields parallel the GasExpense ones above (date, days, consigned
        /// flag, applicant, Cmm), but they are separate members; setting one group leaves the other
        /// unchanged.
        /// </summary>
        public DateTime DocDocumentExpenseDateDd { get; set; }
        public int DocDocumentExpenseDays { get; set; }
        public bool DocDocumentExpenseConsigned { get; set; }
        public int DocDocumentExpenseIdUserApplicant { get; set; }
        public string DocDocumentExpenseCmm { get; set; }
        public string DocDocumentExpenseDocumentCode { get; set; }
        public int DocDocumentExpenseDocumentNumber { get; set; }
        /// <summary>
        /// Subtotal, Discount, Iva and Total are stored exactly as assigned, and the planned
        /// counterparts below are likewise independent; the class never recomputes Total.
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
        public int DocDocumentExpenseIdThirdClient { get; set; }
        public int DocDocumentExpenseIdDocument { get; set; }
        public int DocDocumentExpenseIdThirdSupplier { get; set; }
        public int DocDocumentExpenseIdPriorityDocument { get; set; }
        public int DocDocumentExpenseIdCurrency { get; set; }
        public int DocDocumentExpenseIdStateTypeDocument { get; set; }
        public int DocDocumentExpenseIdReasonstate { get; set; }
        public double DocDocumentExpenseSubtotalPlanned { get; set; }
        public double DocDocumentExpenseDiscountPlanned { get; set; }
        public double DocDocumentExpenseIvaPlanned { get; set; }
        public double DocDocumentExpenseTotalPlanned { get; set; }
        public double DocDocumentExpenseCostPlanned { get; set; }
        public int DocDocumentExpenseIdUserAssigned { get; set; }
        public int DocDocumentExpenseIdUserInUse { get; set; }
        /// <summary>
        /// A member distinct from DocDocumentExpenseCmm above; each holds its own value.
        /// </summary>
        public string DocDocumentExpenseCmm1 { get; set; }
        /// <summary>
        /// All the strings from here down are initialized to null, which is already the string
        /// default, so an unfilled instance returns null rather than an empty string.
        /// </summary>
        public string DetailExpense { get; set; } = null;
        public string GasExpenseExpense { get; set; } = null;
        public string GasExpenseConcept { get; set; } = null;
        public string CatCatalogCatalog { get; set; } = null;
        public string CatCatalogCodeInventory { get; set; } = null;
        public string CatCatalogDescription { get; set; } = null;
        public string DocDocumentExpenseDocumentExpense { get; set; } = null;
        public string DocDocumentExpenseConcept { get; set; } = null;
        public string DocDocumentExpensePrefix { get; set; } = null;
        public string DocDocumentExpenseIdentifier { get; set; } = null;

        // Class
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
