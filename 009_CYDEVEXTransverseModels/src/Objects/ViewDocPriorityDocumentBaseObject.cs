/*
 * Holds a priority-document record as a plain property bag: its audit and identity columns, an
 * integer response time and an optional order. It also carries the name and code columns of its
 * linked type-document and strategy-priority records, each introduced by the matching Id.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocPriorityDocumentBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; } = null!;
    public string Eid { get; set; } = null!;
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string PriorityDocument { get; set; } = null!;
    public string PriorityDocumentCode { get; set; } = null!;
    public int TimeResponse { get; set; }
    public int IdTypeDocument { get; set; }
    public string? DocTypeDocumentTypeDocument { get; set; } = null!;
    public string DocTypeDocumentTypeDocumentCode { get; set; } = null!;
    public int IdStrategyPriority { get; set; }
    public string? DocStrategyPriorityStrategyPriority { get; set; } = null!;
    public string DocStrategyPriorityStrategyPriorityCode { get; set; } = null!;
    /// <summary>
    /// Nullable, so a record without an order keeps null rather than 0.
    /// </summary>
    public int? Order {get;set;}
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
