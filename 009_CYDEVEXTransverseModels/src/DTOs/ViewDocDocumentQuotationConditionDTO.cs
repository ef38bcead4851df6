/*
 * Holds one flattened row linking a quotation to a condition through a chosen option, carrying the
 * option's columns, the full set of the quotation's columns under the DocDocumentQuotation prefix,
 * and then the condition's columns. It is a class of auto-properties only, so it validates and
 * derives nothing, and the ids and their repeated strings are not kept consistent. System supplies
 * DateTime for the quotation dates.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Representa un DTO (Objeto de Transferencia de Datos) para la vista de ViewDocDocumentQuotationCondition
    /// que contiene datos relacionados con ViewDocDocumentQuotationCondition.
    /// </summary>
    public class ViewDocDocumentQuotationConditionDTO
    {
        // --- Propiedades de la vista de VIEW ---
        public int Id { get; set; }
        public string DocumentQuotationCondition { get; set; } = null;
        /// <summary>
        /// Print is a nullable bool, so it has three states: true, false, or null when unset.
        /// </summary>
        public bool? Print { get; set; }
        public int IdOptionCondition { get; set; }
        public string DocOptionConditionOptionConditionCode { get; set; }
        public string DocOptionConditionOptionCondition { get; set; } = null;
        /// <summary>
        /// The option carries its own condition id, separate from IdCondition further down, and the
        /// class does not require the two to match.
        /// </summary>
        public int DocOptionConditionIdCondition { get; set; }
        public string DocOptionConditionCmm { get; set; }
        public int IdDocumentQuotation { get; set; }
        public string DocDocumentQuotationDocumentQuotation { get; set; } = null;
        /// <summary>
        /// The quotation's text columns are carried in full here, not only its code and number.
        /// </summary>
        public string DocDocumentQuotationContact { get; set; } = null;
        public string DocDocumentQuotationJobtitle { get; set; } = null;
        public string DocDocumentQuotationHeader { get; set; } = null;
        public string DocDocumentQuotationConditions { get; set; } = null;
        public string DocDocumentQuotationGrades { get; set; } = null;
        public int DocDocumentQuotationVersion { get; set; }
        public int DocDocumentQuotationValidity { get; set; }
        /// <summary>
        /// IsAiu is non-nullable and defaults to false, while the AIU percentages and values are
        /// nullable and independent of it.
        /// </summary>
        public bool DocDocumentQuotationIsAiu { get; set; }
        public double? DocDocumentQuotationPercentageTo { get; set; }
        public double? DocDocumentQuotationPercentageI { get; set; }
        public double? DocDocumentQuotationPercentageU { get; set; }
        public double? DocDocumentQuotationValueTo { get; set; }
        public double? DocDocumentQuotationValueI { get; set; }
        public double? DocDocumentQuotationValueU { get; set; }
        /// <summary>
        /// Branch, equipment and adviser appear here only as ids, without the code and name strings
        /// the quotation base view carries.
        /// </summary>
        public int DocDocumentQuotationIdBranch { get; set; }
        public int DocDocumentQuotationIdEquipment { get; set; }
        public int DocDocumentQuotationIdUserAdviser { get; set; }
        public string DocDocumentQuotationEmail { get; set; }
        public string DocDocumentQuotationPhone { get; set; }
        public string DocDocumentQuotationCmm { get; set; }
        public string DocDocumentQuotationDocumentCode { get; set; }
        public string DocDocumentQuotationPrefix { get; set; } = null;
        public int DocDocumentQuotationDocumentNumber { get; set; }
        public string DocDocumentQuotationIdentifier { get; set; } = null;
        /// <summary>
        /// These doubles are stored as given; Total is not recomputed from Subtotal, Discount and
        /// Iva.
        /// </summary>
        public double DocDocumentQuotationSubtotal { get; set; }
        public double DocDocumentQuotationDiscount { get; set; }
        public double DocDocumentQuotationIva { get; set; }
        public double DocDocumentQuotationTotal { get; set; }
        public double DocDocumentQuotationCost { get; set; }
        public double DocDocumentQuotationCosteffectiveness { get; set; }
        public double DocDocumentQuotationTrm { get; set; }
        /// <summary>
        /// Non-nullable dates read DateTime.MinValue when unset.
        /// </summary>
        public DateTime DocDocumentQuotationDateDh { get; set; }
        public DateTime DocDocumentQuotationDateSuggestedDh { get; set; }
        public DateTime DocDocumentQuotationDateClosingDd { get; set; }
        public DateTime DocDocumentQuotationDateLimitDh { get; set; }
        /// <summary>
        /// Linked records are plain int ids that default to 0, indistinguishable here from a real
        /// id of 0.
        /// </summary>
        public int DocDocumentQuotationIdSubtypeDocument { get; set; }
        public int DocDocumentQuotationIdThirdClient { get; set; }
        public int DocDocumentQuotationIdDocument { get; set; }
        public int DocDocumentQuotationIdThirdSupplier { get; set; }
        public int DocDocumentQuotationIdPriorityDocument { get; set; }
        public int DocDocumentQuotationIdCurrency { get; set; }
        public int DocDocumentQuotationIdStateTypeDocument { get; set; }
        public int DocDocumentQuotationIdReasonstate { get; set; }
        /// <summary>
        /// Planned amounts are separate properties and are not updated when the actual amounts
        /// change.
        /// </summary>
        public double DocDocumentQuotationSubtotalPlanned { get; set; }
        public double DocDocumentQuotationDiscountPlanned { get; set; }
        public double DocDocumentQuotationIvaPlanned { get; set; }
        public double DocDocumentQuotationTotalPlanned { get; set; }
        public double DocDocumentQuotationCostPlanned { get; set; }
        public int DocDocumentQuotationIdUserAssigned { get; set; }
        public int DocDocumentQuotationIdUserInUse { get; set; }
        public string DocDocumentQuotationCmm1 { get; set; }
        /// <summary>
        /// IdCondition identifies the condition row directly, alongside its code and name.
        /// </summary>
        public int IdCondition { get; set; }
        public string DocConditionConditionCode { get; set; }
        public string DocConditionCondition { get; set; } = null;
        /// <summary>
        /// TextFree is a non-nullable bool, so an unset row reads false.
        /// </summary>
        public bool DocConditionTextFree { get; set; }
        public string DocConditionCmm { get; set; }
        /// <summary>
        /// The row's own Cmm is distinct from the option, quotation and condition Cmm columns
        /// above.
        /// </summary>
        public string Cmm { get; set; }
    }

}
