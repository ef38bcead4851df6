/*
 * Holds a state-type-document record as a plain property bag. It carries its name and code,
 * behaviour flags, an integer Order, an optional Color and a Description, plus the name and code
 * of the type document it belongs to through IdTypeDocument.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocStateTypeDocumentBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; } = null!;
    public string Eid { get; set; } = null!;
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string StateTypeDocument { get; set; } = null!;
    public string StateTypeDocumentCode { get; set; } = null!;
    /// <summary>
    /// All behaviour flags, including ObservationsMandatory and ReasonMandatory below, are
    /// non-nullable bools that read false when not set.
    /// </summary>
    public bool AffectsIndicator { get; set; }
    public bool EditDocument { get; set; }
    public int Order { get; set; }
    public bool CanReturn { get; set; }
    public bool AffectsInventory { get; set; }
    public int IdTypeDocument { get; set; }
    public string? DocTypeDocumentTypeDocument { get; set; } = null!;
    public string DocTypeDocumentTypeDocumentCode { get; set; } = null!;
    public string? Color { get; set; } = null!;
    public string Description { get; set; } = null!;
    public bool ObservationsMandatory { get; set; }
    public bool ReasonMandatory { get; set; }
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
