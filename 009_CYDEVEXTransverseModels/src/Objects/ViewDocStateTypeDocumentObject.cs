/*
 * Carries all the columns of ViewDocStateTypeDocumentBaseObject. It adds the linked type-document
 * record's seven boolean flags and its Cmm under the DocTypeDocument prefix. With no shared base
 * class, both declarations must be kept in line by hand.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocStateTypeDocumentObject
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
    public bool AffectsIndicator { get; set; }
    public bool EditDocument { get; set; }
    public int Order { get; set; }
    public bool CanReturn { get; set; }
    public bool AffectsInventory { get; set; }
    public int IdTypeDocument { get; set; }
    public string? DocTypeDocumentTypeDocument { get; set; } = null!;
    public string DocTypeDocumentTypeDocumentCode { get; set; } = null!;
    /// <summary>
    /// The same seven DocTypeDocument flags and Cmm also appear in ViewDocPendingDocumentObject and
    /// ViewDocPriorityDocumentObject. Each class declares its own copy, so changes to that group
    /// must be repeated in every one of them.
    /// </summary>
    public bool DocTypeDocumentIsDispatch { get; set; }
    public bool DocTypeDocumentShowStorage { get; set; }
    public bool DocTypeDocumentShowCenterCost { get; set; }
    public bool DocTypeDocumentShowIncoterm { get; set; }
    public bool DocTypeDocumentCanBeMajor { get; set; }
    public bool DocTypeDocumentCanBeMinor { get; set; }
    public bool DocTypeDocumentIsUrgent { get; set; }
    public string DocTypeDocumentCmm { get; set; } = null!;
    public string? Color { get; set; } = null!;
    public string Description { get; set; } = null!;
    public bool ObservationsMandatory { get; set; }
    public bool ReasonMandatory { get; set; }
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
