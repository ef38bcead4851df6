using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable work line for one IdCatalog with amount, unit value, total and daily average as
/// doubles, plus optional bounds.
/// </summary>
public class DisWorkCatalogDTO
{
    public int Id { get; set; }

    public double Amount { get; set; }

    public double ValueUnitary { get; set; }

    /// <summary>
    /// Stored separately from Amount and ValueUnitary; nothing here recomputes it.
    /// </summary>
    public double Total { get; set; }

    public double AverageDay { get; set; }

    public int IdWork { get; set; }

    public int IdCatalog { get; set; }

    public double? ValueMaximum { get; set; }

    public double? ValueMinimum { get; set; }

    public string? Cmm { get; set; }

    public string? WorkCatalog { get; set; } = null;
}
