/*
 * Holds an entry with its own Id and two further Ids, IdDetailMaintenanceroutine and
 * IdVersionEquipment, each followed by the code and optional name carried under the matching
 * prefix.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatVersionEquipmentDetailMaintenanceroutineBaseDTO
{
	public int Id { get; set; }
    public int IdDetailMaintenanceroutine { get; set; }
    public string CatDetailMaintenanceroutineDetailMaintenanceroutineCode { get; set; }
    public int IdVersionEquipment { get; set; }
    public string CatVersionEquipmentVersionEquipmentCode { get; set; }
    public string Cmm { get; set; }
    public string? VersionEquipmentDetailMaintenanceroutine { get; set; } = null;
    public string? CatDetailMaintenanceroutineDetailMaintenanceroutine { get; set; } = null;
    public string? CatVersionEquipmentVersionEquipment { get; set; } = null;
}
