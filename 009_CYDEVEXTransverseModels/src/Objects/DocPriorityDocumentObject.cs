/*
 * Holds one document priority level, with a response time, its parent type and strategy ids, and
 * an optional order, as plain properties with no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_priority_document Object
/// </summary>
public class DocPriorityDocumentObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string PriorityDocumentCode { get; set; }

    /// <summary>
    /// Plain int with no unit or range enforced here.
    /// </summary>
    public int TimeResponse { get; set; }

    public int IdTypeDocument { get; set; }

    public int IdStrategyPriority { get; set; }

    /// <summary>
    /// Nullable, unlike the Order fields in the question and option classes, so a priority can have
    /// no position at all.
    /// </summary>
    public int? Order { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string PriorityDocument { get; set; } = null;
}
