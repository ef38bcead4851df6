using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable record for one fixed visit with its dates, optional Horometer and Budget values and
/// several keys, with no logic.
/// </summary>
public class CntVisitFixedDTO
{
    public int Id { get; set; }

    public string? VisitFixedCode { get; set; }

    public DateTime DateDd { get; set; }

    public DateTime DateCreatedDd { get; set; }

    public double? Horometer { get; set; }

    public int IdDocument { get; set; }

    public int IdCatalogMaintenanceroutine { get; set; }

    public bool? IsByJob { get; set; }

    /// <summary>
    /// int? and may be null, while IdSettingProjection below is a plain int that reads 0 when
    /// unset.
    /// </summary>
    public int? IdSettingsContract { get; set; }

    public double? Budget { get; set; }

    public int IdSettingProjection { get; set; }

    public string? Cmm { get; set; }

    public string? VisitFixed { get; set; } = null;

    public string? MailReminder { get; set; }
}
