/*
 * Holds one option of a condition, tied to its parent through IdCondition, as plain properties
 * with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_option_condition Object
/// </summary>
public class DocOptionConditionObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string OptionConditionCode { get; set; }

    /// <summary>
    /// Non-nullable int, so an option with no parent set reads as 0.
    /// </summary>
    public int IdCondition { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string OptionCondition { get; set; } = null;
}
