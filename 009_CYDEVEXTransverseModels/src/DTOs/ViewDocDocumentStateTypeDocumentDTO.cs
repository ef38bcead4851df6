/*
 * Holds the full set of fields for a document's state record as plain settable properties with no
 * logic. It has every property of ViewDocDocumentStateTypeDocumentBaseDTO, with the same name and
 * type. It adds amounts, dates, flags and further ids, prefixed DocDocument, DocStateTypeDocument
 * and DocReasonstate. Unassigned numeric properties read as 0, bool ones as false and DateTime
 * ones as DateTime.MinValue, so a zero or minimum value cannot be told apart from an unset one.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// DTO principal para ViewDocDocumentStateTypeDocument
/// </summary>
public class ViewDocDocumentStateTypeDocumentDTO
{
    public int Id { get; set; }

    public string Grades { get; set; }

    public int IdDocument { get; set; }

    public string DocDocumentDocumentCode { get; set; }

    public int DocDocumentDocumentNumber { get; set; }

    /// <summary>
    /// Amounts are double, so sums and equality checks on them carry binary floating-point
    /// rounding; for example 0.1 + 0.2 is not exactly 0.3.
    /// </summary>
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

    /// <summary>
    /// The Planned amounts are separate properties from the amounts above, and nothing in this
    /// class keeps the two sets in step.
    /// </summary>
    public double DocDocumentSubtotalPlanned { get; set; }

    public double DocDocumentDiscountPlanned { get; set; }

    public double DocDocumentIvaPlanned { get; set; }

    public double DocDocumentTotalPlanned { get; set; }

    public double DocDocumentCostPlanned { get; set; }

    public int DocDocumentIdUserAssigned { get; set; }

    public int DocDocumentIdUserInUse { get; set; }

    public string DocDocumentCmm { get; set; }

    public int IdStateTypeDocument { get; set; }

    public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }

    public bool DocStateTypeDocumentAffectsIndicator { get; set; }

    public bool DocStateTypeDocumentEditDocument { get; set; }

    public int DocStateTypeDocumentOrder { get; set; }

    public bool DocStateTypeDocumentCanReturn { get; set; }

    public bool DocStateTypeDocumentAffectsInventory { get; set; }

    public int DocStateTypeDocumentIdTypeDocument { get; set; }

    public string DocStateTypeDocumentDescription { get; set; }

    public bool DocStateTypeDocumentObservationsMandatory { get; set; }

    public bool DocStateTypeDocumentReasonMandatory { get; set; }

    public string DocStateTypeDocumentCmm { get; set; }

    public int IdReasonstate { get; set; }

    public string DocReasonstateReasonstateCode { get; set; }

    public int DocReasonstateIdStateTypeDocument { get; set; }

    public string DocReasonstateCmm { get; set; }

    /// <summary>
    /// Cmm is distinct from DocDocumentCmm, DocStateTypeDocumentCmm and DocReasonstateCmm above,
    /// and this class never copies one into another.
    /// </summary>
    public string Cmm { get; set; }

    public string? DocumentStateTypeDocument { get; set; } = null;
    public string? DocDocumentDocument { get; set; } = null;
    public string? DocDocumentPrefix { get; set; } = null;
    public string? DocDocumentIdentifier { get; set; } = null;
    public string? DocStateTypeDocumentStateTypeDocument { get; set; } = null;
    /// <summary>
    /// Like the added amounts, dates and flags, DocStateTypeDocumentColor has no counterpart in
    /// ViewDocDocumentStateTypeDocumentBaseDTO, so copying into that class drops it.
    /// </summary>
    public string? DocStateTypeDocumentColor { get; set; } = null;
    public string? DocReasonstateReasonstate { get; set; } = null;
}
