/*
 * Links a document state to a profile through two ids plus the shared audit fields, with no
 * behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_state_type_document_profile Object
/// </summary>
public class DocStateTypeDocumentProfileObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    /// <summary>
    /// Both ids default to 0 when not set; the class does not stop the same pair being stored
    /// twice.
    /// </summary>
    public int IdStateTypeDocument { get; set; }

    public int IdProfile { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string StateTypeDocumentProfile { get; set; } = null;
}
