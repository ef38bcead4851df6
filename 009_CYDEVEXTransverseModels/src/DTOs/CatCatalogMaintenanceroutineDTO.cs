using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Property bag for a maintenance routine's settings with no logic; PeriodHours and PeriodDays are
/// plain ints that read 0 when unset, while DurationDear and HoursDetention are double? and can be
/// null.
/// </summary>
public class CatCatalogMaintenanceroutineDTO
{
    public int Id { get; set; }

    public double? DurationDear { get; set; }

    public bool InWorkshop { get; set; }

    public bool IsCyclic { get; set; }

    public bool stopEquipments { get; set; }

    public double? HoursDetention { get; set; }

    public int PeriodHours { get; set; }

    public bool BillAll { get; set; }

    public int PeriodDays { get; set; }

    public double PercWarranty { get; set; }

    public double PercTropicalization { get; set; }

    public int IdTypeService { get; set; }

    public bool Project { get; set; }

    public bool IncludeMinors { get; set; }

    /// <summary>
    /// ModeAdjustment is a plain int whose allowed values are not defined in this type.
    /// </summary>
    public int ModeAdjustment { get; set; }

    public string? Cmm { get; set; }

    public string? CatalogMaintenanceroutine { get; set; } = null;
}
