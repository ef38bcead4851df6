/*
 * Expanded counterpart of ViewCatVersionEquipmentDetailMaintenanceroutineBaseDTO, with every one
 * of its properties plus more CatDetailMaintenanceroutine- and CatVersionEquipment-prefixed
 * values. No inheritance links the two.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatVersionEquipmentDetailMaintenanceroutineDTO
{
	public int Id { get; set; }
    public int IdDetailMaintenanceroutine { get; set; }
    public string CatDetailMaintenanceroutineDetailMaintenanceroutineCode { get; set; }
    /// <summary>
    /// The amounts are double, not decimal, so they are stored in binary floating point and may not
    /// hold decimal fractions such as 0.1 exactly.
    /// </summary>
    public double CatDetailMaintenanceroutineAmountStandard { get; set; }
    public int CatDetailMaintenanceroutineOrder { get; set; }
    public double CatDetailMaintenanceroutineAmountTropicalized { get; set; }
    public int CatDetailMaintenanceroutineIdCatalog { get; set; }
    public int CatDetailMaintenanceroutineIdCatalogMaintenanceroutine { get; set; }
    public int CatDetailMaintenanceroutineIdTestCheckList { get; set; }
    public int CatDetailMaintenanceroutineIdSystem { get; set; }
    /// <summary>
    /// Non-nullable int: when not assigned it reads 0, which callers cannot tell apart from a
    /// stored 0.
    /// </summary>
    public int CatDetailMaintenanceroutineIdDetailMaintenanceroutineParent { get; set; }
    public string CatDetailMaintenanceroutineCmm { get; set; }
    public int IdVersionEquipment { get; set; }
    public string CatVersionEquipmentVersionEquipmentCode { get; set; }
    public int CatVersionEquipmentIdCatalogEquipment { get; set; }
    public string CatVersionEquipmentCmm { get; set; }
    public string Cmm { get; set; }
    public string? VersionEquipmentDetailMaintenanceroutine { get; set; } = null;
    public string? CatDetailMaintenanceroutineDetailMaintenanceroutine { get; set; } = null;
    public string? CatVersionEquipmentVersionEquipment { get; set; } = null;
}
