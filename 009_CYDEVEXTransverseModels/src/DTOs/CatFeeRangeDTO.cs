using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable range whose start, end and price are double?, so any of them can be null; nothing here
/// checks RangeStart against RangeEnd.
/// </summary>
public class CatFeeRangeDTO
{
    public int Id { get; set; }

    public string? FeeRangeCode { get; set; }

    public double? RangeStart { get; set; }

    public double? RangeEnd { get; set; }

    public double? Price { get; set; }

    public int IdFee { get; set; }

    public string? Cmm { get; set; }

    public string? FeeRange { get; set; } = null;
}
