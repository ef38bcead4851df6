/*
 * Mutable data holder with no logic for audit fields, the keys IdExecutors and IdDocumentProject,
 * and display strings. Every member reappears with the same name and type on
 * ViewDocDocumentProjectExecutorsObject. The classes are unrelated by inheritance, so extending
 * one leaves the other unchanged.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocDocumentProjectExecutorsBaseObject
{
    /// <summary>
    /// Id, IdExecutors and IdDocumentProject read 0 on a fresh instance, because ints default to 0.
    /// </summary>
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }

    public int IdUserModifier { get; set; } = 0;
    public int IdUserCreator { get; set; } = 0;
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdExecutors { get; set; }
    public string ProExecutorsExecutorsCode { get; set; } = null!;
    public int IdDocumentProject { get; set; }
    public string DocDocumentProjectDocumentCode { get; set; } = null!;
    public int DocDocumentProjectDocumentNumber { get; set; }
    public string? Cmm { get; set; }

    public string DocumentProjectExecutors { get; set; } = null;
    public string? ProExecutorsExecutors { get; set; } = null;
    public string? DocDocumentProjectDocumentProject { get; set; } = null;
    public string? DocDocumentProjectPrefix { get; set; } = null;
    public string? DocDocumentProjectIdentifier { get; set; } = null;
    public string? Multicompany { get; set; } = null!;

}
