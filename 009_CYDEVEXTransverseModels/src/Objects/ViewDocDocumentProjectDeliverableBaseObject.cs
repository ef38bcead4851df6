/*
 * Mutable data holder with no logic, carrying audit fields, the keys IdDocumentProject and
 * IdDeliverable, and display strings. Each member has a same-named, same-typed property on
 * ViewDocDocumentProjectDeliverableObject, yet neither class derives from the other, so a member
 * added to one is not added to the other.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocDocumentProjectDeliverableBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }

    public int IdUserModifier { get; set; } = 0;
    public int IdUserCreator { get; set; } = 0;
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdDocumentProject { get; set; }
    /// <summary>
    /// null! lets the non-nullable property start as null without a compiler warning; it holds null
    /// until assigned.
    /// </summary>
    public string DocDocumentProjectDocumentCode { get; set; } = null!;
    public int DocDocumentProjectDocumentNumber { get; set; }
    public int IdDeliverable { get; set; }
    public string ProDeliverableDeliverableCode { get; set; } = null!;
    public string? Cmm { get; set; }

    public string DocumentProjectDeliverable { get; set; } = null;
    public string? DocDocumentProjectDocumentProject { get; set; } = null;
    public string? DocDocumentProjectPrefix { get; set; } = null;
    public string? DocDocumentProjectIdentifier { get; set; } = null;
    public string? ProDeliverableDeliverable { get; set; } = null;
    public string? Multicompany { get; set; } = null!;

}
