using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Links IdReplacement, IdVersionEquipment and IdCatalogEquipment, plain ints that read 0 when left
/// unset.
/// </summary>
public class CatReplacementCatalogEquipmentDTO
{
    public int Id { get; set; }

    public int IdReplacement { get; set; }

    public int IdVersionEquipment { get; set; }

    public int IdCatalogEquipment { get; set; }

    public string? Cmm { get; set; }

    public string? ReplacementCatalogEquipment { get; set; } = null;
}
