using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Holds stock quantities and a cost for one IdCatalog in one IdStorage as plain settable
/// properties with no logic.
/// </summary>
public class CatCatalogStorageDTO
{
    public int Id { get; set; }

    /// <summary>
    /// Stored on its own; nothing here keeps it consistent with Existence and Reserved.
    /// </summary>
    public double Available { get; set; }

    public double Existence { get; set; }

    public double Reserved { get; set; }

    public double ExistenceMinimum { get; set; }

    public double? InOrders { get; set; }

    public string? Localization { get; set; }

    public decimal Cost { get; set; }

    public double? ExistenceMaxima { get; set; }

    public int IdCatalog { get; set; }

    public int IdStorage { get; set; }

    public string? Cmm { get; set; }

    public string? CatalogStorage { get; set; } = null;
}
