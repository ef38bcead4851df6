using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Property bag for one equipment version, tied to IdCatalogEquipment, which reads 0 until
/// assigned.
/// </summary>
public class CatVersionEquipmentDTO
{
    public int Id { get; set; }

    public string? VersionEquipmentCode { get; set; }

    public int IdCatalogEquipment { get; set; }

    public string? Cmm { get; set; }

    public string? VersionEquipment { get; set; } = null;
}
