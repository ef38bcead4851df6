/*
 * Holds one pending type as a code, a text value and the shared audit fields, with no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_type_pending Object
/// </summary>
public class DocTypePendingObject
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
    /// Null until set; nothing here checks that it is present or unique.
    /// </summary>
    public string TypePendingCode { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string TypePending { get; set; } = null;
}
