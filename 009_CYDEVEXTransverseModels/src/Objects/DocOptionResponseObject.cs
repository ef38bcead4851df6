/*
 * Holds one response option of a question, with ordering, an enabled flag and a numeric value, as
 * plain properties. Nothing here sorts, filters or scores the options.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_option_response Object
/// </summary>
public class DocOptionResponseObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string OptionResponseCode { get; set; }

    /// <summary>
    /// Plain int; the class neither makes it unique nor sorts by it.
    /// </summary>
    public int Order { get; set; }

    public bool Enabled { get; set; }

    /// <summary>
    /// Integer value held as given; this class does not sum or weigh it.
    /// </summary>
    public int Value { get; set; }

    public int IdQuestion { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string OptionResponse { get; set; } = null;
}
