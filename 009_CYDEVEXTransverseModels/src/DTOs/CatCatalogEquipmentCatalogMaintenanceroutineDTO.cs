/*
 * Pairs two int keys, IdCatalogEquipment and IdCatalogMaintenanceroutine, with the Cmm and text
 * strings; both keys read 0 until set.
 */
using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

public class CatCatalogEquipmentCatalogMaintenanceroutineDTO
{
    public int Id { get; set; }

    public int IdCatalogEquipment { get; set; }

    public int IdCatalogMaintenanceroutine { get; set; }

    public string? Cmm { get; set; }

    public string? CatalogEquipmentCatalogMaintenanceroutine { get; set; } = null;
}
