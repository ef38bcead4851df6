using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable dimension record whose three ApplyIn flags are independent booleans, all false until
/// assigned.
/// </summary>
public class CatDimensionDTO
{
    public int Id { get; set; }

    public string? DimensionCode { get; set; }

    public bool ApplyInX { get; set; }

    public bool ApplyInY { get; set; }

    public bool ApplyInZ { get; set; }

    public string? Cmm { get; set; }

    public string? Dimension { get; set; } = null;
}
