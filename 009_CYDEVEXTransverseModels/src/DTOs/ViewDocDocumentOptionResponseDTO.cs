namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Full flattened row for a document and one chosen option response, with the document's
    /// amounts, dates, foreign ids and user fields copied in. The option and question columns carry
    /// their order, enabled flag and value as well. Every int, double and DateTime here is
    /// non-nullable, so a missing related row shows up as zero or DateTime.MinValue, never null.
    /// Columns are matched by name, so renaming one property silently leaves it unfilled or
    /// unwritten in the flat shape.
    /// </summary>
    public class ViewDocDocumentOptionResponseDTO
    {
        /// <summary>Campo para Id</summary>
        public int Id { get; set; } = default!;
        /// <summary>Campo para IdDocument</summary>
        public int IdDocument { get; set; } = default!;
        /// <summary>Campo para DocDocumentDocumentCode</summary>
        public string? DocDocumentDocumentCode { get; set; } = default!;
        /// <summary>Campo para DocDocumentDocumentNumber</summary>
        public int DocDocumentDocumentNumber { get; set; } = default!;
        /// <summary>Campo para DocDocumentSubtotal</summary>
        public double DocDocumentSubtotal { get; set; } = default!;
        /// <summary>Campo para DocDocumentDiscount</summary>
        public double DocDocumentDiscount { get; set; } = default!;
        /// <summary>Campo para DocDocumentIva</summary>
        public double DocDocumentIva { get; set; } = default!;
        /// <summary>Campo para DocDocumentTotal</summary>
        public double DocDocumentTotal { get; set; } = default!;
        /// <summary>Campo para DocDocumentCost</summary>
        public double DocDocumentCost { get; set; } = default!;
        /// <summary>Campo para DocDocumentCosteffectiveness</summary>
        public double DocDocumentCosteffectiveness { get; set; } = default!;
        /// <summary>Campo para DocDocumentTrm</summary>
        public double DocDocumentTrm { get; set; } = default!;
        /// <summary>Campo para DocDocumentDateDh</summary>
        public DateTime DocDocumentDateDh { get; set; } = default!;
        /// <summary>Campo para DocDocumentDateSuggestedDh</summary>
        public DateTime DocDocumentDateSuggestedDh { get; set; } = default!;
        /// <summary>Campo para DocDocumentDateClosingDd</summary>
        public DateTime DocDocumentDateClosingDd { get; set; } = default!;
        /// <summary>Campo para DocDocumentDateLimitDh</summary>
        public DateTime DocDocumentDateLimitDh { get; set; } = default!;
        /// <summary>Campo para DocDocumentIdSubtypeDocument</summary>
        public int DocDocumentIdSubtypeDocument { get; set; } = default!;
        /// <summary>Campo para DocDocumentIdThirdClient</summary>
        public int DocDocumentIdThirdClient { get; set; } = default!;
        /// <summary>Campo para DocDocumentIdDocument</summary>
        public int DocDocumentIdDocument { get; set; } = default!;
        /// <summary>Campo para DocDocumentIdThirdSupplier</summary>
        public int DocDocumentIdThirdSupplier { get; set; } = default!;
        /// <summary>Campo para DocDocumentIdPriorityDocument</summary>
        public int DocDocumentIdPriorityDocument { get; set; } = default!;
        /// <summary>Campo para DocDocumentIdCurrency</summary>
        public int DocDocumentIdCurrency { get; set; } = default!;
        /// <summary>Campo para DocDocumentIdStateTypeDocument</summary>
        public int DocDocumentIdStateTypeDocument { get; set; } = default!;
        /// <summary>Campo para DocDocumentIdReasonstate</summary>
        public int DocDocumentIdReasonstate { get; set; } = default!;
        /// <summary>Campo para DocDocumentSubtotalPlanned</summary>
        public double DocDocumentSubtotalPlanned { get; set; } = default!;
        /// <summary>Campo para DocDocumentDiscountPlanned</summary>
        public double DocDocumentDiscountPlanned { get; set; } = default!;
        /// <summary>Campo para DocDocumentIvaPlanned</summary>
        public double DocDocumentIvaPlanned { get; set; } = default!;
        /// <summary>Campo para DocDocumentTotalPlanned</summary>
        public double DocDocumentTotalPlanned { get; set; } = default!;
        /// <summary>Campo para DocDocumentCostPlanned</summary>
        public double DocDocumentCostPlanned { get; set; } = default!;
        /// <summary>Campo para DocDocumentIdUserAssigned</summary>
        public int DocDocumentIdUserAssigned { get; set; } = default!;
        /// <summary>Campo para DocDocumentIdUserInUse</summary>
        public int DocDocumentIdUserInUse { get; set; } = default!;
        /// <summary>Campo para DocDocumentCmm</summary>
        public string? DocDocumentCmm { get; set; } = default!;
        /// <summary>Campo para IdOptionResponse</summary>
        public int IdOptionResponse { get; set; } = default!;
        /// <summary>Campo para DocOptionResponseOptionResponseCode</summary>
        public string? DocOptionResponseOptionResponseCode { get; set; } = default!;
        /// <summary>Campo para DocOptionResponseOrder</summary>
        public int DocOptionResponseOrder { get; set; } = default!;
        /// <summary>Campo para DocOptionResponseEnabled</summary>
        public bool DocOptionResponseEnabled { get; set; } = default!;
        /// <summary>Campo para DocOptionResponseValue</summary>
        public int DocOptionResponseValue { get; set; } = default!;
        /// <summary>Campo para DocOptionResponseIdQuestion</summary>
        public int DocOptionResponseIdQuestion { get; set; } = default!;
        /// <summary>Campo para DocOptionResponseCmm</summary>
        public string? DocOptionResponseCmm { get; set; } = default!;
        /// <summary>Campo para IdQuestion</summary>
        public int IdQuestion { get; set; } = default!;
        /// <summary>Campo para DocQuestionQuestionCode</summary>
        public string? DocQuestionQuestionCode { get; set; } = default!;
        /// <summary>Campo para DocQuestionOrder</summary>
        public int DocQuestionOrder { get; set; } = default!;
        /// <summary>Campo para DocQuestionEnabled</summary>
        public bool DocQuestionEnabled { get; set; } = default!;
        /// <summary>Campo para DocQuestionValue</summary>
        public int DocQuestionValue { get; set; } = default!;
        /// <summary>Campo para DocQuestionIdAssessment</summary>
        public int DocQuestionIdAssessment { get; set; } = default!;
        /// <summary>Campo para DocQuestionCmm</summary>
        public string? DocQuestionCmm { get; set; } = default!;
        /// <summary>Campo para Cmm</summary>
        public string? Cmm { get; set; } = default!;
        /// <summary>Campo para DocumentOptionResponse</summary>
        public string? DocumentOptionResponse { get; set; } = null;
        /// <summary>Campo para DocDocumentDocument</summary>
        public string? DocDocumentDocument { get; set; } = null;
        /// <summary>Campo para DocDocumentPrefix</summary>
        public string? DocDocumentPrefix { get; set; } = null;
        /// <summary>Campo para DocDocumentIdentifier</summary>
        public string? DocDocumentIdentifier { get; set; } = null;
        /// <summary>Campo para DocOptionResponseOptionResponse</summary>
        public string? DocOptionResponseOptionResponse { get; set; } = null;
        /// <summary>Campo para DocQuestionQuestion</summary>
        public string? DocQuestionQuestion { get; set; } = null;
    }

}
