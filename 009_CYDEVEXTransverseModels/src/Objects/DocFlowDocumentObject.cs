/*
 * Describes one allowed move of a document between subtypes and states, as plain properties with
 * no logic. The class checks no rules: origin and destination ids, and the replication settings,
 * are stored as given.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_flow_document Object
/// </summary>
public class DocFlowDocumentObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string FlowDocumentCode { get; set; }

    /// <summary>
    /// Plain bool; this class attaches no behavior to it.
    /// </summary>
    public bool Restrictive { get; set; }

    /// <summary>
    /// The four ids form origin and destination pairs for subtype and state; each defaults to 0
    /// when not set.
    /// </summary>
    public int IdSubtypeDocumentOrigin { get; set; }

    public int IdSubtypeDocumentDestination { get; set; }

    public int IdStateTypeDocumentOrigin { get; set; }

    public int IdStateTypeDocumentResult { get; set; }

    /// <summary>
    /// Unlike ReplicateAttributes this and the two below are ints, not bools, so they can hold more
    /// than two values; nothing here limits their range.
    /// </summary>
    public int ReplicateItems { get; set; }

    public bool ReplicateAttributes { get; set; }

    public int ReplicateItemsActivities { get; set; }

    public int ReplicateComment { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string FlowDocument { get; set; } = null;
}
