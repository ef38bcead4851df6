/*
 * Repeats the members of ViewDocReasonstateBaseObject and appends the linked state-type-document
 * record's own settings under the DocStateTypeDocument prefix. These are its colour, behaviour
 * flags, order, type-document id, description and Cmm.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocReasonstateObject
{
    public int Id { get; set; }
    public string Uid { get; set; } = null!;
    public string Eid { get; set; } = null!;
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string Reasonstate { get; set; } = null!;
    public string ReasonstateCode { get; set; } = null!;
    public int IdStateTypeDocument { get; set; }
    public string? DocStateTypeDocumentStateTypeDocument { get; set; } = null!;
    public string DocStateTypeDocumentStateTypeDocumentCode { get; set; } = null!;
    /// <summary>
    /// Color is the only nullable string in the appended group; Description and Cmm start null
    /// despite being non-nullable.
    /// </summary>
    public string? DocStateTypeDocumentColor { get; set; } = null!;
    public bool DocStateTypeDocumentAffectsIndicator { get; set; }
    public bool DocStateTypeDocumentEditDocument { get; set; }
    public int DocStateTypeDocumentOrder { get; set; }
    public bool DocStateTypeDocumentCanReturn { get; set; }
    public bool DocStateTypeDocumentAffectsInventory { get; set; }
    public int DocStateTypeDocumentIdTypeDocument { get; set; }
    public string DocStateTypeDocumentDescription { get; set; } = null!;
    /// <summary>
    /// Both Mandatory flags default to false when the linked state's columns were not filled.
    /// </summary>
    public bool DocStateTypeDocumentObservationsMandatory { get; set; }
    public bool DocStateTypeDocumentReasonMandatory { get; set; }
    public string DocStateTypeDocumentCmm { get; set; } = null!;
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
