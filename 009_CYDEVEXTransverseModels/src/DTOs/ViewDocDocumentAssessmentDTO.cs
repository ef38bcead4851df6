/*
 * Wider form of ViewDocDocumentAssessmentBaseDTO, declared separately. It adds the full document
 * row under DocDocument, and the assessment's Enabled flag, subtype id and comment under
 * DocAssessment.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentAssessmentDTO
{

    public int Id { get; set; }

    public DateTime DateSurveyDd { get; set; }

    public int IdDocument { get; set; }

    public string? DocDocumentDocumentCode { get; set; }

    public int DocDocumentDocumentNumber { get; set; }

    /// <summary>
    /// These are the actual amounts, and the Planned doubles further down are separate fields.
    /// Nothing in this type derives one set from the other or computes Total from its parts.
    /// </summary>
    public double DocDocumentSubtotal { get; set; }

    public double DocDocumentDiscount { get; set; }

    public double DocDocumentIva { get; set; }

    public double DocDocumentTotal { get; set; }

    public double DocDocumentCost { get; set; }

    public double DocDocumentCosteffectiveness { get; set; }

    /// <summary>
    /// A plain double stored as given, and no conversion is applied in this type.
    /// </summary>
    public double DocDocumentTrm { get; set; }

    /// <summary>
    /// All four document dates are non-nullable, so any that are not filled read DateTime.MinValue
    /// rather than null.
    /// </summary>
    public DateTime DocDocumentDateDh { get; set; }

    public DateTime DocDocumentDateSuggestedDh { get; set; }

    public DateTime DocDocumentDateClosingDd { get; set; }

    public DateTime DocDocumentDateLimitDh { get; set; }

    public int DocDocumentIdSubtypeDocument { get; set; }

    public int DocDocumentIdThirdClient { get; set; }

    /// <summary>
    /// A separate column from IdDocument above, and nothing here ties the two together.
    /// </summary>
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

    /// <summary>
    /// User ids are plain ints, so an unset user can only show as 0.
    /// </summary>
    public int DocDocumentIdUserAssigned { get; set; }

    public int DocDocumentIdUserInUse { get; set; }

    public string? DocDocumentCmm { get; set; }

    public int IdAssessment { get; set; }

    public string? DocAssessmentAssessmentCode { get; set; }

    /// <summary>
    /// Reads false when unset, just like the flag it is copied under.
    /// </summary>
    public bool DocAssessmentEnabled { get; set; }

    /// <summary>
    /// Independent of DocDocumentIdSubtypeDocument, and nothing here checks that the two match.
    /// </summary>
    public int DocAssessmentIdSubtypeDocument { get; set; }

    public string? DocAssessmentCmm { get; set; }

    public string? Cmm { get; set; }
    
    #nullable disable
    public string DocumentAssessment { get; set; } = null;

    public string PersonRespondent { get; set; } = null;

    public string DocDocumentDocument { get; set; } = null;

    public string DocDocumentPrefix { get; set; } = null;

    public string DocDocumentIdentifier { get; set; } = null;

    public string DocAssessmentAssessment { get; set; } = null;

    public string Observations { get; set; } = null;
    #nullable restore

}
