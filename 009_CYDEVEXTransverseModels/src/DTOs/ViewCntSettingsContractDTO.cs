/*
 * Holds a settings-contract row flattened together with the full column sets of the
 * maintenance-routine catalog entry and the supplier it points to. It declares every property of
 * ViewCntSettingsContractBaseDTO with the same name and type and adds the remaining catalog and
 * supplier columns. The two classes are not related by inheritance, so a property added to one
 * does not appear in the other, and values have to be copied by name. There are no methods; the
 * object is only filled and read.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntSettingsContractDTO
{
    public int Id { get; set; }
    public string? SettingsContract { get; set; } = null;
    /// <summary>
    /// IdCatalogMaintenanceroutine is nullable, but many routine columns below are non-nullable:
    /// the bool flags, PeriodHours, PeriodDays, the two percentages and the int Ids. Without a
    /// routine, those read false or 0 rather than null, so only the Id can show that no routine is
    /// present.
    /// </summary>
    public int? IdCatalogMaintenanceroutine { get; set; }
    public string? CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;
    public string? CatCatalogMaintenanceroutineCatalogCode { get; set; } = null;
    public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;
    public string? CatCatalogMaintenanceroutineDescription { get; set; } = null;
    public double? CatCatalogMaintenanceroutineDurationDear { get; set; }
    public bool CatCatalogMaintenanceroutineInWorkshop { get; set; }
    public bool CatCatalogMaintenanceroutineIsCyclic { get; set; }
    public bool CatCatalogMaintenanceroutinestopEquipments { get; set; }
    public double? CatCatalogMaintenanceroutineHoursDetention { get; set; }
    public int CatCatalogMaintenanceroutinePeriodHours { get; set; }
    public bool CatCatalogMaintenanceroutineBillAll { get; set; }
    public int CatCatalogMaintenanceroutinePeriodDays { get; set; }
    public double CatCatalogMaintenanceroutinePercWarranty { get; set; }
    public double CatCatalogMaintenanceroutinePercTropicalization { get; set; }
    public int CatCatalogMaintenanceroutineIdTypeService { get; set; }
    public bool CatCatalogMaintenanceroutineProject { get; set; }
    /// <summary>
    /// CatCatalogMaintenanceroutineIncludeMinors is a non-nullable bool, separate from the nullable
    /// IncludeMinors near the end, so the two can hold different values.
    /// </summary>
    public bool CatCatalogMaintenanceroutineIncludeMinors { get; set; }
    public int CatCatalogMaintenanceroutineModeAdjustment { get; set; }
    public string? CatCatalogMaintenanceroutineCmm { get; set; } = null;
    public string? CatCatalogMaintenanceroutineCmm1 { get; set; } = null;
    public decimal? CatCatalogMaintenanceroutinePriceSale { get; set; }
    public int? CatCatalogMaintenanceroutineTimeLead { get; set; }
    public bool CatCatalogMaintenanceroutineIsNational { get; set; }
    public int CatCatalogMaintenanceroutineIdFamily { get; set; }
    public int CatCatalogMaintenanceroutineIdSubtypeCatalog { get; set; }
    public int CatCatalogMaintenanceroutineIdUnit { get; set; }
    public int CatCatalogMaintenanceroutineIdTax { get; set; }
    public bool CatCatalogMaintenanceroutineBlockPayfor { get; set; }
    /// <summary>
    /// IdThirdSupplier is nullable as well, while the supplier's Is flags and its IdZone,
    /// IdStateThird and IdNatureThird columns are not. Without a supplier, those read false or 0.
    /// </summary>
    public int? IdThirdSupplier { get; set; }
    public string? TerThirdSupplierThird { get; set; } = null;
    public string? TerThirdSupplierThirdCode { get; set; } = null;
    public string? TerThirdSupplierThirdNit { get; set; } = null;
    public string? TerThirdSupplierAddress { get; set; } = null;
    public string? TerThirdSupplierPhone { get; set; } = null;
    public string? TerThirdSupplierContact { get; set; } = null;
    public string? TerThirdSupplierFax { get; set; } = null;
    public string? TerThirdSupplierEmail { get; set; } = null;
    public string? TerThirdSupplierWebsite { get; set; } = null;
    public string? TerThirdSupplierRepresentative { get; set; } = null;
    public string? TerThirdSupplierGrades { get; set; } = null;
    public bool TerThirdSupplierIsClient { get; set; }
    public bool TerThirdSupplierIsSupplier { get; set; }
    public bool TerThirdSupplierIsConveyor { get; set; }
    public bool TerThirdSupplierIsMaker { get; set; }
    public bool TerThirdSupplierIsCompanyOwn { get; set; }
    public string? TerThirdSupplierClassification { get; set; } = null;
    public int TerThirdSupplierIdZone { get; set; }
    public int TerThirdSupplierIdStateThird { get; set; }
    public int TerThirdSupplierIdNatureThird { get; set; }
    public bool TerThirdSupplierIsProspect { get; set; }
    public string? TerThirdSupplierThirdNameShort { get; set; } = null;
    public int? TerThirdSupplierIdShapePay { get; set; }
    public int? TerThirdSupplierTimeDelivery { get; set; }
    public string? TerThirdSupplierCmm { get; set; } = null;
    /// <summary>
    /// From Frequency to the end, the properties match the scheduling block of
    /// ViewCntSettingsContractBaseDTO one for one, all nullable.
    /// </summary>
    public int? Frequency { get; set; }
    public double? EachN { get; set; }
    public int? Day { get; set; }
    public int? Strategy { get; set; }
    public bool? ByJob { get; set; }
    public bool? IncludeMinors { get; set; }
    public int? ApproximateTo { get; set; }
    public DateTime? DateDd { get; set; }
    public int? DayAvailable { get; set; }
    public string? Cmm { get; set; } = null;
}
