/*
 * Holds one task of a document, with its planned date and progress, as plain properties with no
 * behavior.
 */
using System;
using System.Threading.Tasks;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_task Object
/// </summary>
public class DocTaskObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string TaskCode { get; set; }

    public int IdCatalog { get; set; }

    public int IdJobtitle { get; set; }

    /// <summary>
    /// Non-nullable, so a task with no planned date set reads as DateTime.MinValue.
    /// </summary>
    public DateTime DatePlannedDh { get; set; }

    /// <summary>
    /// Int, so progress is held in whole numbers; nothing here keeps it between 0 and 100.
    /// </summary>
    public int PercentageAdvance { get; set; }

    /// <summary>
    /// Non-nullable, so an unset document link reads as 0.
    /// </summary>
    public int IdDocument { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string Task { get; set; } = null;
}
