/*
 * Holds one request medium entry as a code, a text value and the shared audit fields, with no
 * behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_medium_request Object
/// </summary>
public class DocMediumRequestObject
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
    public string MediumRequestCode { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null, so readers must allow for an unset value.
    /// </summary>
    public string MediumRequest { get; set; } = null;
}
