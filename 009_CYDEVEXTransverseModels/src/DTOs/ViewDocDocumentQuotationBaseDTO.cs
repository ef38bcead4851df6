/*
 * Carries one flattened quotation row: the quotation's own terms and AIU figures, then the branch,
 * equipment and adviser it points to, then the columns of its underlying document, including
 * client, supplier, parent document, priority, currency, state, reason, and assigned and in-use
 * users. Most related records appear as an id together with their code and name strings, so a
 * reader gets labels alongside the ids. All members are auto-properties with no logic, so none of
 * these id and label pairs is checked for agreement. System is imported for the DateTime fields.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Representa un DTO (Objeto de Transferencia de Datos) para la vista de ViewDocDocumentQuotationBase
    /// que contiene datos relacionados con ViewDocDocumentQuotationBase.
    /// </summary>
    public class ViewDocDocumentQuotationBaseDTO
    {
        // --- Propiedades de la vista de VIEW ---
        public int Id { get; set; }
        /// <summary>
        /// Version and Validity are plain ints that default to 0, and the class sets no range, so
        /// negative values are accepted.
        /// </summary>
        public int Version { get; set; }
        public int Validity { get; set; }
        /// <summary>
        /// The null initializers repeat the default value of a string property.
        /// </summary>
        public string DocumentQuotation { get; set; } = null;
        public string Contact { get; set; } = null;
        public string Jobtitle { get; set; } = null;
        public string Header { get; set; } = null;
        public string Conditions { get; set; } = null;
        public string Grades { get; set; } = null;
        /// <summary>
        /// IsAiu is a non-nullable bool that defaults to false, while the six AIU percentages and
        /// values are nullable; nothing ties them together, so a row may have IsAiu false and still
        /// carry values, or true with nulls.
        /// </summary>
        public bool IsAiu { get; set; }
        /// <summary>
        /// Percentages and values are stored independently: a PercentageI of 10 on a Subtotal of
        /// 500 does not set ValueI to 50.
        /// </summary>
        public double? PercentageTo { get; set; }
        public double? PercentageI { get; set; }
        public double? PercentageU { get; set; }
        public double? ValueTo { get; set; }
        public double? ValueI { get; set; }
        public double? ValueU { get; set; }
        /// <summary>
        /// Each related record is an int id paired with its code and name strings; the id defaults
        /// to 0 when unset and may disagree with the strings, since nothing compares them.
        /// </summary>
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public string TerBranchBranch { get; set; } = null;
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public int IdUserAdviser { get; set; }
        public string SegUserAdviserUserCode { get; set; }
        public string SegUserAdviserUser { get; set; } = null;
        public string SegUserAdviserIdentification { get; set; }
        /// <summary>
        /// Email and Phone are plain strings with no format check.
        /// </summary>
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Cmm { get; set; }
        /// <summary>
        /// From here the properties mirror the quotation's underlying document under the
        /// DocDocumentQuotation prefix, with subtype and client labels placed before their ids.
        /// </summary>
        public string DocDocumentQuotationPrefix { get; set; } = null;
        public string DocDocumentQuotationDocumentCode { get; set; }
        public string DocDocumentQuotationDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public string DocDocumentQuotationDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocDocumentQuotationDocSubtypeDocumentPrefix { get; set; } = null;
        public int DocDocumentQuotationDocumentNumber { get; set; }
        public string DocDocumentQuotationTerThirdClientThirdCode { get; set; }
        public string DocDocumentQuotationTerThirdClientThird { get; set; } = null;
        public string DocDocumentQuotationTerThirdClientThirdNit { get; set; } = null;
        /// <summary>
        /// Amounts are double and stored as given, so Total is not computed here from Subtotal,
        /// Discount and Iva, and small binary rounding differences are possible if a reader
        /// recomputes it.
        /// </summary>
        public double DocDocumentQuotationSubtotal { get; set; }
        public double DocDocumentQuotationDiscount { get; set; }
        public double DocDocumentQuotationIva { get; set; }
        public double DocDocumentQuotationTotal { get; set; }
        public double DocDocumentQuotationCost { get; set; }
        public double DocDocumentQuotationCosteffectiveness { get; set; }
        /// <summary>
        /// The parent document is carried only as code, name, prefix, number and identifier; no
        /// parent id is among these properties.
        /// </summary>
        public string DocDocumentQuotationDocDocumentParentDocumentCode { get; set; }
        public string DocDocumentQuotationDocDocumentParentDocument { get; set; } = null;
        public string DocDocumentQuotationDocDocumentParentPrefix { get; set; } = null;
        public int DocDocumentQuotationDocDocumentParentDocumentNumber { get; set; }
        public string DocDocumentQuotationDocDocumentParentIdentifier { get; set; } = null;
        /// <summary>
        /// Trm is a double that reads 0 when unset.
        /// </summary>
        public double DocDocumentQuotationTrm { get; set; }
        /// <summary>
        /// These dates are non-nullable and read DateTime.MinValue when unset.
        /// </summary>
        public DateTime DocDocumentQuotationDateDh { get; set; }
        public DateTime DocDocumentQuotationDateSuggestedDh { get; set; }
        public DateTime DocDocumentQuotationDateClosingDd { get; set; }
        public DateTime DocDocumentQuotationDateLimitDh { get; set; }
        public int DocDocumentQuotationIdSubtypeDocument { get; set; }
        public int DocDocumentQuotationIdThirdClient { get; set; }
        /// <summary>
        /// The supplier's code, name and Nit are independent of IdThirdSupplier below, so a row can
        /// hold a supplier id with null labels.
        /// </summary>
        public string DocDocumentQuotationTerThirdSupplierThirdCode { get; set; }
        public string DocDocumentQuotationTerThirdSupplierThird { get; set; } = null;
        public string DocDocumentQuotationTerThirdSupplierThirdNit { get; set; } = null;
        public int DocDocumentQuotationIdDocument { get; set; }
        public int DocDocumentQuotationIdThirdSupplier { get; set; }
        public int DocDocumentQuotationIdPriorityDocument { get; set; }
        public string DocDocumentQuotationDocPriorityDocumentPriorityDocumentCode { get; set; }
        public string DocDocumentQuotationDocPriorityDocumentPriorityDocument { get; set; } = null;
        public int DocDocumentQuotationIdCurrency { get; set; }
        public string DocDocumentQuotationGenCurrencyCurrencyCode { get; set; }
        public string DocDocumentQuotationGenCurrencyCurrency { get; set; } = null;
        public int DocDocumentQuotationIdStateTypeDocument { get; set; }
        public string DocDocumentQuotationDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public string DocDocumentQuotationDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public int DocDocumentQuotationIdReasonstate { get; set; }
        public string DocDocumentQuotationDocReasonstateReasonstateCode { get; set; }
        public string DocDocumentQuotationDocReasonstateReasonstate { get; set; } = null;
        /// <summary>
        /// Assigned and in-use users each get an id, code, name and identification, the same
        /// pattern as the adviser above.
        /// </summary>
        public int DocDocumentQuotationIdUserAssigned { get; set; }
        public string DocDocumentQuotationSegUserAssignedUserCode { get; set; }
        public string DocDocumentQuotationSegUserAssignedUser { get; set; } = null;
        public string DocDocumentQuotationSegUserAssignedIdentification { get; set; }
        public int DocDocumentQuotationIdUserInUse { get; set; }
        public string DocDocumentQuotationSegUserInUseUserCode { get; set; }
        public string DocDocumentQuotationSegUserInUseUser { get; set; } = null;
        public string DocDocumentQuotationSegUserInUseIdentification { get; set; }
        /// <summary>
        /// Identifier closes the document group here, whereas the other view DTOs declare it beside
        /// the document number.
        /// </summary>
        public string DocDocumentQuotationIdentifier { get; set; } = null;
    }

}
