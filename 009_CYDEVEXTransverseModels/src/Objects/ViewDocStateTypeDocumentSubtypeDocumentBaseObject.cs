/*
 * Holds a record that ties a state-type-document record to a subtype-document record and to a
 * second, destination state-type-document record. Each is reached through its own Id with its name
 * and code. It also carries a double TimeOfExecution and an optional SpFinalexecution string.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocStateTypeDocumentSubtypeDocumentBaseObject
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
    public int IdSubtypeDocument { get; set; }
    public string? DocSubtypeDocumentSubtypeDocument { get; set; } = null!;
    public string? DocSubtypeDocumentPrefix { get; set; } = null!;
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; } = null!;
    /// <summary>
    /// The destination group lists its name before its Id, unlike the source group above; both ids
    /// are plain ints that read 0 when unset.
    /// </summary>
    public string? DocStateTypeDocumentDestinationStateTypeDocument { get; set; } = null!;
    public int IdStateTypeDocumentDestination { get; set; }
    public string DocStateTypeDocumentDestinationStateTypeDocumentCode { get; set; } = null!;
    /// <summary>
    /// A double, so fractional values are kept; nothing in the class fixes its unit or range.
    /// </summary>
    public double TimeOfExecution { get; set; }
    public string? StateTypeDocumentSubtypeDocument { get; set; } = null!;
    public string? SpFinalexecution { get; set; } = null!;
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
