using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable contract options in which every member except Id is nullable, so each can be left null
/// and must be checked for a value before use.
/// </summary>
public class CntSettingsContractDTO
{
    public int Id { get; set; }

    public int? IdCatalogMaintenanceroutine { get; set; }

    public int? IdThirdSupplier { get; set; }

    public int? Frequency { get; set; }

    /// <summary>
    /// EachN is the only floating-point option; the other numeric ones are int?.
    /// </summary>
    public double? EachN { get; set; }

    public int? Day { get; set; }

    public int? Strategy { get; set; }

    public bool? ByJob { get; set; }

    public bool? IncludeMinors { get; set; }

    public int? ApproximateTo { get; set; }

    public DateTime? DateDd { get; set; }

    public int? DayAvailable { get; set; }

    public string? Cmm { get; set; }

    public string? SettingsContract { get; set; } = null;
}
