/*
 * Repeats the members of ViewDocStateTypeDocumentProfileBaseObject and fills in the remaining
 * columns of both linked records. The state-type-document settings sit under DocStateTypeDocument,
 * and the profile's description, three optional flags and Cmm sit under SegProfile.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocStateTypeDocumentProfileObject
{
    public int Id { get; set; }
    public string Uid { get; set; } = null!;
    public string Eid { get; set; } = null!;
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdStateTypeDocument { get; set; }
    public string? DocStateTypeDocumentStateTypeDocument { get; set; } = null!;
    public string DocStateTypeDocumentStateTypeDocumentCode { get; set; } = null!;
    /// <summary>
    /// This DocStateTypeDocument group holds the same set of settings, with the same types, as the
    /// one in ViewDocReasonstateObject, but in a different order and declared separately.
    /// </summary>
    public bool DocStateTypeDocumentAffectsIndicator { get; set; }
    public bool DocStateTypeDocumentEditDocument { get; set; }
    public int DocStateTypeDocumentOrder { get; set; }
    public bool DocStateTypeDocumentCanReturn { get; set; }
    public bool DocStateTypeDocumentAffectsInventory { get; set; }
    public int DocStateTypeDocumentIdTypeDocument { get; set; }
    public string? DocStateTypeDocumentColor { get; set; } = null!;
    public string DocStateTypeDocumentDescription { get; set; } = null!;
    public bool DocStateTypeDocumentObservationsMandatory { get; set; }
    public bool DocStateTypeDocumentReasonMandatory { get; set; }
    public string DocStateTypeDocumentCmm { get; set; } = null!;
    public int IdProfile { get; set; }
    public string? SegProfileProfile { get; set; } = null!;
    public string SegProfileProfileCode { get; set; } = null!;
    public string SegProfileDescription { get; set; } = null!;
    /// <summary>
    /// Unlike every other flag in these classes, the three SegProfile flags are bool?. An unset
    /// value is null, and callers have to decide how null compares with false.
    /// </summary>
    public bool? SegProfileShowButtons { get; set; }
    public bool? SegProfileForClient { get; set; }
    public bool? SegProfileForSupplier { get; set; }
    public string SegProfileCmm { get; set; } = null!;
    public string? StateTypeDocumentProfile { get; set; } = null!;
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
