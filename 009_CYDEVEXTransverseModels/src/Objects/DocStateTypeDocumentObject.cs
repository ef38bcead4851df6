/*
 * Holds one state a document type can be in, with display, ordering and editing flags, as plain
 * properties. It enforces none of these flags itself; they only take effect where other code reads
 * them.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_state_type_document Object
/// </summary>
public class DocStateTypeDocumentObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string StateTypeDocumentCode { get; set; }

    /// <summary>
    /// Starts as null, so a state with no color must be handled by whatever draws it.
    /// </summary>
    public string Color { get; set; } = null;

    public bool AffectsIndicator { get; set; }

    public bool EditDocument { get; set; }

    /// <summary>
    /// Plain int; nothing here makes it unique within a document type.
    /// </summary>
    public int Order { get; set; }

    public bool CanReturn { get; set; }

    public bool AffectsInventory { get; set; }

    public int IdTypeDocument { get; set; }

    /// <summary>
    /// No initializer, but as a string it is null until set, just like the initialized fields.
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// These two flags only record a requirement; this class does not check observations or reasons
    /// against them.
    /// </summary>
    public bool ObservationsMandatory { get; set; }

    public bool ReasonMandatory { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string StateTypeDocument { get; set; } = null;
}
