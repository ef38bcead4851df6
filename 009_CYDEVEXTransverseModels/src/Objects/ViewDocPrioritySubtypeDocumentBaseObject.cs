/*
 * Holds a priority-subtype-document record as a plain property bag: its audit and identity columns
 * and its own name and code. It also carries the name, prefix and code of its linked subtype
 * document and the name and code of its linked priority document, each group introduced by its Id.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocPrioritySubtypeDocumentBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; } = null!;
    public string Eid { get; set; } = null!;
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string PrioritySubtypeDocument { get; set; } = null!;
    public string PrioritySubtypeDocumentCode { get; set; } = null!;
    public int IdSubtypeDocument { get; set; }
    public string? DocSubtypeDocumentSubtypeDocument { get; set; } = null!;
    public string? DocSubtypeDocumentPrefix { get; set; } = null!;
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; } = null!;
    public int IdPriorityDocument { get; set; }
    public string? DocPriorityDocumentPriorityDocument { get; set; } = null!;
    public string DocPriorityDocumentPriorityDocumentCode { get; set; } = null!;
    /// <summary>
    /// Multicompany is the only optional trailing column; Cmm is declared non-nullable but still
    /// starts null.
    /// </summary>
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
