/*
 * Settable properties for an equipment catalog entry; the warranty months and hours are int?, so
 * null means no value was given, which differs from 0.
 */
using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

public class CatCatalogEquipmentDTO
{
    public int Id { get; set; }

    public int? WarrantyMonths { get; set; }

    public int? WarrantyHours { get; set; }

    public bool DriveHorometer { get; set; }

    public int IdBrand { get; set; }

    public string? Cmm { get; set; }

    public string? CatalogEquipment { get; set; } = null;
}
