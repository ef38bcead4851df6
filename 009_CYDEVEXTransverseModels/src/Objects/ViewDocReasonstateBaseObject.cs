/*
 * Holds a Reasonstate record as a plain property bag: its audit and identity columns, its name and
 * code, and the name and code of the state-type-document record it points to through
 * IdStateTypeDocument.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocReasonstateBaseObject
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
    /// <summary>
    /// A plain int, so an unlinked record reads 0 rather than null.
    /// </summary>
    public int IdStateTypeDocument { get; set; }
    public string? DocStateTypeDocumentStateTypeDocument { get; set; } = null!;
    public string DocStateTypeDocumentStateTypeDocumentCode { get; set; } = null!;
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
