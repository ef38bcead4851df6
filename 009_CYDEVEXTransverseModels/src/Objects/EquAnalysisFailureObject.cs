/*
 * Holds one failure analysis that ties an equipment catalog entry to a failure, its cause, effect
 * and solution through ids, as plain properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// equ_analysis_failure Object
/// </summary>
public class EquAnalysisFailureObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string AnalysisFailureCode { get; set; }

    /// <summary>
    /// All five ids are non-nullable, so any link left unset reads as 0, and the class does not
    /// check that the cause, effect and solution belong to the same failure.
    /// </summary>
    public int IdCatalogEquipment { get; set; }

    public int IdFailure { get; set; }

    public int IdFailureCause { get; set; }

    public int IdFailureEffect { get; set; }

    public int IdFailureSolution { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string AnalysisFailure { get; set; } = null;
}
