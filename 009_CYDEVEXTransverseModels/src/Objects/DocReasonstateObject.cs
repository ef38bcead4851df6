/*
 * Holds one reason tied to a document state through IdStateTypeDocument, as plain properties with
 * no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_reasonstate Object
/// </summary>
public class DocReasonstateObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string ReasonstateCode { get; set; }

    /// <summary>
    /// Non-nullable int, so an unset state link reads as 0.
    /// </summary>
    public int IdStateTypeDocument { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string Reasonstate { get; set; } = null;
}
