/*
 * Links a pending document to an item document through two ids plus the shared audit fields, with
 * no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_pending_document_doc_item_document Object
/// </summary>
public class DocPendingDocumentDocItemDocumentObject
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
    /// Both link ids are non-nullable ints, so an unset link reads as 0 and the class does not
    /// reject it.
    /// </summary>
    public int IdPendingDocument { get; set; }

    public int IdItemDocument { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string PendingDocumentDocItemDocument { get; set; } = null;
}
