/*
 * Holds a settings-contract row, the names and codes of the routine and supplier it points to, and
 * its scheduling values. Every property except Id is nullable, so missing data stays null instead
 * of turning into 0 or false.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntSettingsContractBaseDTO
{
    public int Id { get; set; }
    public string? SettingsContract { get; set; } = null;
    public int? IdCatalogMaintenanceroutine { get; set; }
    public string? CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;
    public string? CatCatalogMaintenanceroutineCatalogCode { get; set; } = null;
    public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;
    public int? IdThirdSupplier { get; set; }
    public string? TerThirdSupplierThird { get; set; } = null;
    public string? TerThirdSupplierThirdNit { get; set; } = null;
    public string? TerThirdSupplierThirdCode { get; set; } = null;
    public int? Frequency { get; set; }
    public double? EachN { get; set; }
    public int? Day { get; set; }
    public int? Strategy { get; set; }
    /// <summary>
    /// ByJob and IncludeMinors are bool? here but int? in ViewCntSettingProjectionDTO.
    /// </summary>
    public bool? ByJob { get; set; }
    public bool? IncludeMinors { get; set; }
    public int? ApproximateTo { get; set; }
    public DateTime? DateDd { get; set; }
    public int? DayAvailable { get; set; }
    public string? Cmm { get; set; } = null;
}
