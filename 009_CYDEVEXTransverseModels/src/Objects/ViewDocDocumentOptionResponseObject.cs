/*
 * Holds the same answer record as ViewDocDocumentOptionResponseBaseObject, with the related rows
 * widened. The DocDocument group adds the document's amounts, dates, planned amounts and keys. The
 * option-response and question groups add their order, enabled flag, value, own key and Cmm. All
 * of it is settable properties with no constructor or methods, so callers fill each column
 * themselves.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentOptionResponseObject
    {
        public int Id { get; set; }
        public string? DocumentOptionResponse { get; set; } = null;
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// The DocDocument group carries the document's related records as bare ids, such as
        /// DocDocumentIdCurrency, with none of their names. Its amounts are double and its dates
        /// are non-nullable DateTime, as in ViewDocDocumentObject, so unset dates read
        /// DateTime.MinValue.
        /// </summary>
        public int IdDocument { get; set; }
        public string? DocDocumentDocument { get; set; } = null;
        public string? DocDocumentPrefix { get; set; } = null;
        public string DocDocumentDocumentCode { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        public double DocDocumentSubtotal { get; set; }
        public double DocDocumentDiscount { get; set; }
        public double DocDocumentIva { get; set; }
        public double DocDocumentTotal { get; set; }
        public double DocDocumentCost { get; set; }
        public double DocDocumentCosteffectiveness { get; set; }
        public double DocDocumentTrm { get; set; }
        public DateTime DocDocumentDateDh { get; set; }
        public DateTime DocDocumentDateSuggestedDh { get; set; }
        public DateTime DocDocumentDateClosingDd { get; set; }
        public DateTime DocDocumentDateLimitDh { get; set; }
        public int DocDocumentIdSubtypeDocument { get; set; }
        public int DocDocumentIdThirdClient { get; set; }
        public int DocDocumentIdDocument { get; set; }
        public int DocDocumentIdThirdSupplier { get; set; }
        public int DocDocumentIdPriorityDocument { get; set; }
        public int DocDocumentIdCurrency { get; set; }
        public int DocDocumentIdStateTypeDocument { get; set; }
        public int DocDocumentIdReasonstate { get; set; }
        public double DocDocumentSubtotalPlanned { get; set; }
        public double DocDocumentDiscountPlanned { get; set; }
        public double DocDocumentIvaPlanned { get; set; }
        public double DocDocumentTotalPlanned { get; set; }
        public double DocDocumentCostPlanned { get; set; }
        public int DocDocumentIdUserAssigned { get; set; }
        public int DocDocumentIdUserInUse { get; set; }
        public string DocDocumentCmm { get; set; }
        public string? DocDocumentIdentifier { get; set; } = null;
        public int IdOptionResponse { get; set; }
        public string? DocOptionResponseOptionResponse { get; set; } = null;
        public string DocOptionResponseOptionResponseCode { get; set; }
        public int DocOptionResponseOrder { get; set; }
        public bool DocOptionResponseEnabled { get; set; }
        public int DocOptionResponseValue { get; set; }
        /// <summary>
        /// DocOptionResponseIdQuestion is the question key stored on the option-response row and
        /// sits apart from IdQuestion below. The class does not compare the two.
        /// </summary>
        public int DocOptionResponseIdQuestion { get; set; }
        public string DocOptionResponseCmm { get; set; }
        public int IdQuestion { get; set; }
        public string? DocQuestionQuestion { get; set; } = null;
        public string DocQuestionQuestionCode { get; set; }
        /// <summary>
        /// Order and Value are plain int in both the option-response and question groups, so unset
        /// ones read 0, and no range is checked.
        /// </summary>
        public int DocQuestionOrder { get; set; }
        public bool DocQuestionEnabled { get; set; }
        public int DocQuestionValue { get; set; }
        public int DocQuestionIdAssessment { get; set; }
        public string DocQuestionCmm { get; set; }
        public string Cmm { get; set; }
        public string? Multicompany { get; set; } = null;
    }
}
