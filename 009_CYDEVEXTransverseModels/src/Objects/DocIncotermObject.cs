/*
 * Holds one incoterm entry as a code, a text value and the shared audit fields, with no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_incoterm Object
/// </summary>
public class DocIncotermObject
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
    /// Plain string with no initializer, so it is null until set; nothing here checks it is unique.
    /// </summary>
    public string IncotermCode { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string Incoterm { get; set; } = null;
}
