using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable position record pairing two catalog-equipment keys with one dimension key for each axis
/// X, Y and Z; every int here reads 0 until assigned.
/// </summary>
public class CatPositionDTO
{
    public int Id { get; set; }

    public string? PositionCode { get; set; }

    public int IdCatalogEquipmentEquipment { get; set; }

    public int IdCatalogEquipmentComponent { get; set; }

    public int IdDimensionX { get; set; }

    public int IdDimensionY { get; set; }

    public int IdDimensionZ { get; set; }

    public string? Cmm { get; set; }

    public string? Position { get; set; } = null;
}
