/*
 * Links a bell to a work order through two ids plus the shared audit fields, with no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// equ_bell_document_workorder Object
/// </summary>
public class EquBellDocumentWorkorderObject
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
    /// Both ids default to 0 when not set; nothing here stops the same pair from being stored
    /// twice.
    /// </summary>
    public int IdBell { get; set; }

    public int IdDocumentWorkorder { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string BellDocumentWorkorder { get; set; } = null;
}
