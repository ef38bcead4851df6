/*
 * Wider form of ViewDocDocumentAttributeBaseDTO, declared separately. It adds the full document
 * row (amounts, planned amounts, dates, foreign ids, comment), the attribute's unit id and
 * comment, and the option's order, attribute id and comment.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentAttributeDTO
{

    public int Id { get; set; }

    public string? DocumentAttributeCode { get; set; }

    /// <summary>
    /// IdDocument, IdAttribute and IdOptionAttribute are nullable, but the flattened DocDocument,
    /// CatAttribute and EquOptionAttribute ints are not, so when a link is missing they read 0
    /// rather than null.
    /// </summary>
    public int? IdDocument { get; set; }

    public string? DocDocumentDocumentCode { get; set; }

    public int DocDocumentDocumentNumber { get; set; }

    /// <summary>
    /// Actual amounts, held independently of the Planned doubles below, and nothing here computes
    /// one from another.
    /// </summary>
    public double DocDocumentSubtotal { get; set; }

    public double DocDocumentDiscount { get; set; }

    public double DocDocumentIva { get; set; }

    public double DocDocumentTotal { get; set; }

    public double DocDocumentCost { get; set; }

    public double DocDocumentCosteffectiveness { get; set; }

    public double DocDocumentTrm { get; set; }

    /// <summary>
    /// Non-nullable dates, so any that are not filled read DateTime.MinValue.
    /// </summary>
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

    public string? DocDocumentCmm { get; set; }

    public int? IdAttribute { get; set; }

    public string? CatAttributeAttributeCode { get; set; }

    public int CatAttributeIdUnit { get; set; }

    public string? CatAttributeCmm { get; set; }

    public int? IdOptionAttribute { get; set; }

    public string? EquOptionAttributeOptionAttributeCode { get; set; }

    /// <summary>
    /// A plain int stored as given, and nothing in this type orders options by it.
    /// </summary>
    public int EquOptionAttributeOrder { get; set; }

    /// <summary>
    /// Held apart from IdAttribute, and nothing here checks that the two match.
    /// </summary>
    public int EquOptionAttributeIdAttribute { get; set; }

    public string? EquOptionAttributeCmm { get; set; }
    
    #nullable disable
    public string DocumentAttribute { get; set; } = null;

    public string DocDocumentDocument { get; set; } = null;

    public string DocDocumentPrefix { get; set; } = null;

    public string DocDocumentIdentifier { get; set; } = null;

    public string CatAttributeAttribute { get; set; } = null;

    public string EquOptionAttributeOptionAttribute { get; set; } = null;
    #nullable restore

}
