/*
 * Links a priority to a document subtype through two ids and a code, plus the shared audit fields,
 * as plain properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_priority_subtype_document Object
/// </summary>
public class DocPrioritySubtypeDocumentObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string PrioritySubtypeDocumentCode { get; set; }

    /// <summary>
    /// Non-nullable ids, so an unset link reads as 0; duplicates of the same pair are not prevented
    /// here.
    /// </summary>
    public int IdSubtypeDocument { get; set; }

    public int IdPriorityDocument { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string PrioritySubtypeDocument { get; set; } = null;
}
