/*
 * Carries one DetailExpense record with the full column set of its related Expense, Catalog and
 * DocumentExpense records, each group led by an int key and sharing one prefix. It holds every
 * property of ViewGasDetailExpenseBaseDTO, with Cmm relaxed to string?, and adds the rest. The
 * type has no behaviour, so its values and their consistency depend on whoever fills it.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGasDetailExpenseDTO
    {
        public int Id { get; set; }
        public string? DetailExpense { get; set; } = null;
        public string DetailExpenseCode { get; set; }
        public DateTime DateDd { get; set; }
        public double Value { get; set; }
        public double Amount { get; set; }
        /// <summary>
        /// Key of the Expense group; GasExpenseValue below is a separate double from this record's
        /// own Value and Amount, and no relation among them is enforced.
        /// </summary>
        public int IdExpense { get; set; }
        public string? GasExpenseExpenseCode { get; set; }
        public string? GasExpenseExpense { get; set; } = null;
        public int GasExpenseNumber { get; set; }
        /// <summary>
        /// Non-nullable date, so an unset value reads DateTime.MinValue; the same holds for the
        /// five DateTime columns in the DocumentExpense group.
        /// </summary>
        public DateTime GasExpenseDateDd { get; set; }
        public int GasExpenseDays { get; set; }
        public string? GasExpenseConcept { get; set; } = null;
        public double GasExpenseValue { get; set; }
        public bool GasExpenseConsigned { get; set; }
        public int GasExpenseIdTypeExpense { get; set; }
        public int GasExpenseIdUserApprove { get; set; }
        public int GasExpenseIdUserApplicant { get; set; }
        public int GasExpenseIdStateTypeDocument { get; set; }
        public string? GasExpenseCmm { get; set; }
        public int IdCatalog { get; set; }
        public string? CatCatalogCatalogCode { get; set; }
        public string? CatCatalogCatalog { get; set; } = null;
        public string? CatCatalogCodeInventory { get; set; } = null;
        public string? CatCatalogDescription { get; set; } = null;
        /// <summary>
        /// decimal? unlike the double money columns elsewhere; arithmetic that mixes them needs an
        /// explicit cast, since C# converts neither way implicitly.
        /// </summary>
        public decimal? CatCatalogPriceSale { get; set; }
        /// <summary>
        /// Nullable, so an absent lead time is null rather than 0.
        /// </summary>
        public int? CatCatalogTimeLead { get; set; }
        public bool CatCatalogIsNational { get; set; }
        public int CatCatalogIdFamily { get; set; }
        public int CatCatalogIdSubtypeCatalog { get; set; }
        public int CatCatalogIdUnit { get; set; }
        public int CatCatalogIdTax { get; set; }
        public bool CatCatalogBlockPayfor { get; set; }
        public string? CatCatalogCmm { get; set; }
        /// <summary>
        /// Key of the DocumentExpense group; its money columns are doubles, with Planned
        /// counterparts that the type neither fills nor checks.
        /// </summary>
        public int IdDocumentExpense { get; set; }
        public string? DocDocumentExpenseDocumentCode { get; set; }
        public string? DocDocumentExpenseDocumentExpense { get; set; } = null;
        public int DocDocumentExpenseDocumentNumber { get; set; }
        public string? DocDocumentExpenseConcept { get; set; } = null;
        public string? DocDocumentExpensePrefix { get; set; } = null;
        public string? DocDocumentExpenseIdentifier { get; set; } = null;
        public DateTime DocDocumentExpenseDateDd { get; set; }
        public int DocDocumentExpenseDays { get; set; }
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
        /// <summary>
        /// Appears in both the Expense and DocumentExpense groups as independent flags that can
        /// disagree.
        /// </summary>
        public bool DocDocumentExpenseConsigned { get; set; }
        public int DocDocumentExpenseIdSubtypeDocument { get; set; }
        public int DocDocumentExpenseIdThirdClient { get; set; }
        public int DocDocumentExpenseIdDocument { get; set; }
        public int DocDocumentExpenseIdThirdSupplier { get; set; }
        public int DocDocumentExpenseIdPriorityDocument { get; set; }
        public int DocDocumentExpenseIdCurrency { get; set; }
        public int DocDocumentExpenseIdStateTypeDocument { get; set; }
        public int DocDocumentExpenseIdUserApplicant { get; set; }
        public int DocDocumentExpenseIdReasonstate { get; set; }
        public double DocDocumentExpenseSubtotalPlanned { get; set; }
        public double DocDocumentExpenseDiscountPlanned { get; set; }
        public double DocDocumentExpenseIvaPlanned { get; set; }
        public double DocDocumentExpenseTotalPlanned { get; set; }
        public double DocDocumentExpenseCostPlanned { get; set; }
        public int DocDocumentExpenseIdUserAssigned { get; set; }
        public int DocDocumentExpenseIdUserInUse { get; set; }
        public string? DocDocumentExpenseCmm { get; set; }
        /// <summary>
        /// Two separate document Cmm columns, plus this record's own nullable Cmm on the next line.
        /// </summary>
        public string? DocDocumentExpenseCmm1 { get; set; }
        public string? Cmm { get; set; }
    }
}
