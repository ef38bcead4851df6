/*
 * Plain mutable data holder with no behaviour: audit fields, the keys IdDocumentProject and
 * IdBranch, and a few display strings, all freely set and read by callers. Each property has a
 * same-named, same-typed property on ViewDocDocumentProjectBranchObject, but neither class derives
 * from the other, so a member added to one does not appear in the other.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocDocumentProjectBranchBaseObject
{
    public int Id { get; set; }
    /// <summary>
    /// Uid and Eid have no initializer, so they read as null until assigned despite their
    /// non-nullable type.
    /// </summary>
    public string Uid { get; set; }
    public string Eid { get; set; }

    public int IdUserModifier { get; set; } = 0;
    public int IdUserCreator { get; set; } = 0;
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdDocumentProject { get; set; }
    public string DocDocumentProjectDocumentCode { get; set; } = null!;
    public int DocDocumentProjectDocumentNumber { get; set; }
    public int IdBranch { get; set; }
    public string TerBranchBranchCode { get; set; } = null!;
    public string? Cmm { get; set; }

    public string DocumentProjectBranch { get; set; } = null;
    public string? DocDocumentProjectDocumentProject { get; set; } = null;
    public string? DocDocumentProjectPrefix { get; set; } = null;
    public string? DocDocumentProjectIdentifier { get; set; } = null;
    public string? TerBranchBranch { get; set; } = null;
    public string? Multicompany { get; set; } = null!;

}
