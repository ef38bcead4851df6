/*
 * Holds a record that points to both a state-type-document record and a SegProfile record through
 * IdStateTypeDocument and IdProfile, as a plain property bag. It carries the name and code of each
 * side, an optional StateTypeDocumentProfile name, and the audit, Multicompany and Cmm columns.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocStateTypeDocumentProfileBaseObject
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
    /// A plain int, so a missing profile link reads 0.
    /// </summary>
    public int IdProfile { get; set; }
    public string? SegProfileProfile { get; set; } = null!;
    public string SegProfileProfileCode { get; set; } = null!;
    public string? StateTypeDocumentProfile { get; set; } = null!;
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
