/*
 * Widest carrier for an equipment-to-maintenance-routine link. After the two ids, it repeats for
 * each side that side's own columns and its catalog entry's columns. The equipment side adds
 * warranty, horometer and brand data. The routine side adds duration, scheduling periods, warranty
 * and tropicalization percentages, service type and adjustment mode. Each side has two Cmm
 * members, plain and suffixed with 1, which are filled and read independently.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatCatalogEquipmentCatalogMaintenanceroutineDTO
{
    public int Id { get; set; }
    public int IdCatalogEquipment { get; set; }
    public int? CatCatalogEquipmentWarrantyMonths { get; set; }
    public int? CatCatalogEquipmentWarrantyHours { get; set; }
    public bool CatCatalogEquipmentDriveHorometer { get; set; }
    public int CatCatalogEquipmentIdBrand { get; set; }
    /// <summary>
    /// CatalogEquipmentCatalogMaintenanceroutine is non-nullable here while the base DTO marks it
    /// string?, so nullable analysis treats the two differently even though both start null.
    /// </summary>
    public string CatalogEquipmentCatalogMaintenanceroutine { get; set; }
    public string CatCatalogEquipmentCmm { get; set; }
    public string CatCatalogEquipmentCatalogCode { get; set; }
    public string? CatCatalogEquipmentCatalogEquipment { get; set; } = default!;
    public string? CatCatalogEquipmentCodeInventory { get; set; } = default!;
    public string? CatCatalogEquipmentDescription { get; set; } = default!;
    public decimal? CatCatalogEquipmentPriceSale { get; set; }
    public int? CatCatalogEquipmentTimeLead { get; set; }
    public bool CatCatalogEquipmentIsNational { get; set; }
    public int CatCatalogEquipmentIdFamily { get; set; }
    public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
    public int CatCatalogEquipmentIdUnit { get; set; }
    public int CatCatalogEquipmentIdTax { get; set; }
    public bool CatCatalogEquipmentBlockPayfor { get; set; }
    /// <summary>
    /// CatCatalogEquipmentCmm1 is a separate member from CatCatalogEquipmentCmm above, and setting
    /// one does not set the other.
    /// </summary>
    public string CatCatalogEquipmentCmm1 { get; set; }
    public int IdCatalogMaintenanceroutine { get; set; }
    public double? CatCatalogMaintenanceroutineDurationDear { get; set; }
    public bool CatCatalogMaintenanceroutineInWorkshop { get; set; }
    public bool CatCatalogMaintenanceroutineIsCyclic { get; set; }
    /// <summary>
    /// The lowercase s in stopEquipments is part of the member name, so anything that matches
    /// members by exact name must use it as written.
    /// </summary>
    public bool CatCatalogMaintenanceroutinestopEquipments { get; set; }
    public double? CatCatalogMaintenanceroutineHoursDetention { get; set; }
    /// <summary>
    /// PeriodHours and PeriodDays are non-nullable ints, so an unused period reads 0, while
    /// HoursDetention and DurationDear are double? and may be null.
    /// </summary>
    public int CatCatalogMaintenanceroutinePeriodHours { get; set; }
    public bool CatCatalogMaintenanceroutineBillAll { get; set; }
    public int CatCatalogMaintenanceroutinePeriodDays { get; set; }
    /// <summary>
    /// Both percentages are plain doubles that hold whatever is assigned, with no range check.
    /// </summary>
    public double CatCatalogMaintenanceroutinePercWarranty { get; set; }
    public double CatCatalogMaintenanceroutinePercTropicalization { get; set; }
    public int CatCatalogMaintenanceroutineIdTypeService { get; set; }
    public bool CatCatalogMaintenanceroutineProject { get; set; }
    public bool CatCatalogMaintenanceroutineIncludeMinors { get; set; }
    public int CatCatalogMaintenanceroutineModeAdjustment { get; set; }
    public string CatCatalogMaintenanceroutineCmm { get; set; }
    public string CatCatalogMaintenanceroutineCatalogCode { get; set; }
    public string? CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = default!;
    public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = default!;
    public string? CatCatalogMaintenanceroutineDescription { get; set; } = default!;
    public decimal? CatCatalogMaintenanceroutinePriceSale { get; set; }
    public int? CatCatalogMaintenanceroutineTimeLead { get; set; }
    public bool CatCatalogMaintenanceroutineIsNational { get; set; }
    public int CatCatalogMaintenanceroutineIdFamily { get; set; }
    public int CatCatalogMaintenanceroutineIdSubtypeCatalog { get; set; }
    public int CatCatalogMaintenanceroutineIdUnit { get; set; }
    public int CatCatalogMaintenanceroutineIdTax { get; set; }
    public bool CatCatalogMaintenanceroutineBlockPayfor { get; set; }
    /// <summary>
    /// CatCatalogMaintenanceroutineCmm1 parallels CatCatalogEquipmentCmm1 and is likewise
    /// independent of the routine's plain Cmm member.
    /// </summary>
    public string CatCatalogMaintenanceroutineCmm1 { get; set; }
    public string Cmm { get; set; }
}
