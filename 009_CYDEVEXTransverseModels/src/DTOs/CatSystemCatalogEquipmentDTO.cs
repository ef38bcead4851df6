using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Joins IdCatalogEquipment, IdSystem and IdVersionEquipment as plain ints that read 0 when unset.
/// </summary>
public class CatSystemCatalogEquipmentDTO
{
    public int Id { get; set; }

    public int IdCatalogEquipment { get; set; }

    public int IdSystem { get; set; }

    public int IdVersionEquipment { get; set; }

    public string? Cmm { get; set; }

    public string? SystemCatalogEquipment { get; set; } = null;
}
