/*
 * Links a document state and subtype to a destination state, with an execution time and an
 * optional name string, as plain properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_state_type_document_subtype_document Object
/// </summary>
public class DocStateTypeDocumentSubtypeDocumentObject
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
    /// Three non-nullable ids, so any link left unset reads as 0 instead of being missing.
    /// </summary>
    public int IdStateTypeDocument { get; set; }

    public int IdSubtypeDocument { get; set; }

    public int IdStateTypeDocumentDestination { get; set; }

    /// <summary>
    /// Double with no unit or range enforced here.
    /// </summary>
    public double TimeOfExecution { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string StateTypeDocumentSubtypeDocument { get; set; } = null;

    /// <summary>
    /// Starts as null; this class only stores the string and never runs or checks it.
    /// </summary>
    public string SpFinalexecution { get; set; } = null;
}
