using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable commission rule combining job title, catalog subtype, condition and zone keys with
/// optional discount bounds and percentage, with no logic.
/// </summary>
public class ComCommissionDTO
{
    public int Id { get; set; }

    public string? CommissionCode { get; set; }

    /// <summary>
    /// Both discount bounds are double?, and nothing here checks that DiscountMinimum stays below
    /// DiscountMaximum.
    /// </summary>
    public double? DiscountMaximum { get; set; }

    public double? DiscountMinimum { get; set; }

    public int IdJobtitle { get; set; }

    public int IdSubtypeCatalog { get; set; }

    public bool? Payfor { get; set; }

    public int? BusinessLevel { get; set; }

    public double? PercCommission { get; set; }

    public int IdCondition { get; set; }

    public int IdOptionCondition { get; set; }

    public int IdZone { get; set; }

    public string? Cmm { get; set; }

    public string? Commission { get; set; } = null;
}
