/*
 * Holds one pending document entry with its amount, several link ids and a Forget flag, as plain
 * properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_pending_document Object
/// </summary>
public class DocPendingDocumentObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string PendingDocumentCode { get; set; }

    /// <summary>
    /// Nullable, so a missing amount stays distinct from an amount of 0.
    /// </summary>
    public double? Amount { get; set; }

    /// <summary>
    /// These link ids default to 0 when not set; nothing here checks that they point at existing
    /// records.
    /// </summary>
    public int IdDocument { get; set; }

    public int IdCatalog { get; set; }

    public int IdTypeDocument { get; set; }

    /// <summary>
    /// Plain bool with no behavior attached in this class.
    /// </summary>
    public bool Forget { get; set; }

    public int IdReportTechnical { get; set; }

    public int IdTypePending { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string PendingDocument { get; set; } = null;
}
