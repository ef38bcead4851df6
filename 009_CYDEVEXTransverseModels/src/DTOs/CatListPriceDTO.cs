using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Property bag for a price list; ForPurchase is bool? and may be null, while IsPrivate and
/// PercentageDiscount default to false and 0.
/// </summary>
public class CatListPriceDTO
{
    public int Id { get; set; }

    public string? ListPriceCode { get; set; }

    public double PercentageDiscount { get; set; }

    public bool IsPrivate { get; set; }

    public int IdCurrency { get; set; }

    public bool? ForPurchase { get; set; }

    public string? Cmm { get; set; }

    public string? ListPrice { get; set; } = null;
}
