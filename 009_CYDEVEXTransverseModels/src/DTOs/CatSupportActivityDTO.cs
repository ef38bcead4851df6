using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable support activity with a double Duration and two int keys, IdDetailMaintenanceroutine
/// and IdJobtitle, all 0 until assigned.
/// </summary>
public class CatSupportActivityDTO
{
    public int Id { get; set; }

    public string? SupportActivityCode { get; set; }

    public double Duration { get; set; }

    public int IdDetailMaintenanceroutine { get; set; }

    public int IdJobtitle { get; set; }

    public string? Cmm { get; set; }

    public string? SupportActivity { get; set; } = null;
}
