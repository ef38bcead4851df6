/*
 * Links IdTestCheckList and IdCatalogEquipment, both plain ints that read 0 when left unset,
 * alongside two nullable strings.
 */
using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

public class CatCatalogEquipmentTestCheckListDTO
{
    public int Id { get; set; }

    public int IdTestCheckList { get; set; }

    public int IdCatalogEquipment { get; set; }

    public string? Cmm { get; set; }

    public string? CatalogEquipmentTestCheckList { get; set; } = null;
}
