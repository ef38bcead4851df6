/*
 * Holds one reading subtype with optional links to a subtype and an origin subtype, as plain
 * properties with no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_subtype_reading Object
/// </summary>
public class DocSubtypeReadingObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string SubtypeReadingCode { get; set; }

    /// <summary>
    /// Unlike most id fields here, these two are nullable, so a missing link is null rather than 0.
    /// </summary>
    public int? IdSubtypeDocument { get; set; }

    public int? IdSubtypeDocumentOrigin { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string SubtypeReading { get; set; } = null;
}
