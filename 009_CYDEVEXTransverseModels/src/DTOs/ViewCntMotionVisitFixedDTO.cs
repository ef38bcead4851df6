/*
 * Holds the full MotionVisitFixed record: the members of ViewCntMotionVisitFixedBaseDTO with the
 * same names and types, then every CntVisitFixed column. The classes share no base type, so each
 * must be kept up to date separately.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntMotionVisitFixedDTO
{
    public int Id { get; set; }
    public string MotionVisitFixed { get; set; } = null!;
    public string MotionVisitFixedCode { get; set; } = null!;
    public DateTime DateOriginalDd { get; set; }
    public int IdVisitFixed { get; set; }
    public string CntVisitFixedVisitFixed { get; set; } = null!;
    public string CntVisitFixedVisitFixedCode { get; set; } = null!;
    public DateTime CntVisitFixedDateDd { get; set; }
    public string CntVisitFixedMailReminder { get; set; } = null!;
    public DateTime CntVisitFixedDateCreatedDd { get; set; }
    public double? CntVisitFixedHorometer { get; set; }
    public int CntVisitFixedIdDocument { get; set; }
    public int CntVisitFixedIdCatalogMaintenanceroutine { get; set; }
    public bool? CntVisitFixedIsByJob { get; set; }
    /// <summary>
    /// IdSettingsContract is int? while IdSettingProjection below is a plain int. Only the former
    /// can be null, and an unset IdSettingProjection reads 0.
    /// </summary>
    public int? CntVisitFixedIdSettingsContract { get; set; }
    public double? CntVisitFixedBudget { get; set; }
    public int CntVisitFixedIdSettingProjection { get; set; }
    public string? CntVisitFixedCmm { get; set; }
    public string? Cmm { get; set; }
}
