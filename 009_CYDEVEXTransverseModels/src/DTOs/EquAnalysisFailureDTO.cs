/*
 * Ties a catalog equipment entry to one failure, cause, effect and solution by int ids; all ids
 * are non-nullable, so an unset link reads as 0.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquAnalysisFailureDTO
{
    public int Id { get; set; }
    public string AnalysisFailure { get; set; } = null;
    public string AnalysisFailureCode { get; set; }
    public int IdCatalogEquipment { get; set; }
    public int IdFailure { get; set; }
    public int IdFailureCause { get; set; }
    public int IdFailureEffect { get; set; }
    public int IdFailureSolution { get; set; }
    public string Cmm { get; set; }
}
