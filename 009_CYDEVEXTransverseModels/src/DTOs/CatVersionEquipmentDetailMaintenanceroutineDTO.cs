using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Links IdDetailMaintenanceroutine and IdVersionEquipment, plain ints that default to 0, with two
/// strings.
/// </summary>
public class CatVersionEquipmentDetailMaintenanceroutineDTO
{
    public int Id { get; set; }

    public int IdDetailMaintenanceroutine { get; set; }

    public int IdVersionEquipment { get; set; }

    public string? Cmm { get; set; }

    public string? VersionEquipmentDetailMaintenanceroutine { get; set; } = null;
}
