/*
 * Declares a short and a full property set for catalog activity rows. The short class holds the
 * catalog fields under a CatCatalogActivity prefix, with code and description strings for family,
 * subtype, unit and tax. ViewCatCatalogActivityFullObject holds the matching values under
 * unprefixed names such as CatalogCode and PriceSale. Because the names differ, a name-based copy
 * pairs only Id through Cmm and CatalogActivity. Every other shared value needs an explicit
 * mapping.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Basic object with essential properties for the ViewCatCatalogActivity entity
/// </summary>
public class ViewCatCatalogActivityBaseObject
{
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public bool? IsProductive { get; set; }
    public double? DurationDear { get; set; }
    public string? Procedure { get; set; }
    public int DaysWarranty { get; set; }
    public string? Cmm { get; set; }
    /// <summary>
    /// Each CatCatalogActivityId int sits beside a code string for the same relation. The int reads
    /// 0 when unset, while the code string can be null.
    /// </summary>
    public string? CatCatalogActivityCatalogCode { get; set; }
    public decimal? CatCatalogActivityPriceSale { get; set; }
    public int? CatCatalogActivityTimeLead { get; set; }
    public bool CatCatalogActivityIsNational { get; set; }
    public int CatCatalogActivityIdFamily { get; set; }
    public string? CatCatalogActivityGenFamilyFamilyCode { get; set; }
    public int CatCatalogActivityIdSubtypeCatalog { get; set; }
    public string? CatCatalogActivityCatSubtypeCatalogSubtypeCatalogCode { get; set; }
    public int CatCatalogActivityIdUnit { get; set; }
    public string? CatCatalogActivityGenUnitUnitCode { get; set; }
    public int CatCatalogActivityIdTax { get; set; }
    public string? CatCatalogActivityGenTaxTaxCode { get; set; }

    /// <summary>
    /// Describes activity details
    /// </summary>
    public string? CatalogActivity { get; set; } = default!;

    /// <summary>
    /// Corresponds to CodeInventory in the full class under a different name.
    /// </summary>
    public string? CatCatalogActivityCodeInventory { get; set; } = default!;

    /// <summary>
    /// Describes family details
    /// </summary>
    public string? CatCatalogActivityGenFamilyFamily { get; set; } = default!;

    /// <summary>
    /// Describes catalog details
    /// </summary>
    public string? CatCatalogActivityCatSubtypeCatalogSubtypeCatalog { get; set; } = default!;

    /// <summary>
    /// Describes unit details
    /// </summary>
    public string? CatCatalogActivityGenUnitUnit { get; set; } = default!;

    /// <summary>
    /// Describes tax details
    /// </summary>
    public string? CatCatalogActivityGenTaxTax { get; set; } = default!;

    /// <summary>
    /// Multicompany exists only in the short class, and the full class has BlockPayfor and
    /// Description instead, so neither class can round-trip the other.
    /// </summary>
    public string? Multicompany { get; set; } = default!;
}

/// <summary>
/// Complete object with all relevant properties for the ViewCatCatalogActivity entity
/// </summary>
public class ViewCatCatalogActivityFullObject
{
    /// <summary>
    /// Id through Cmm share names and types with the short class, so these copy across by name.
    /// </summary>
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public bool? IsProductive { get; set; }
    public double? DurationDear { get; set; }
    public string? Procedure { get; set; }
    public int DaysWarranty { get; set; }
    public string? Cmm { get; set; }
    /// <summary>
    /// CatalogCode through IdTax hold what the short class names CatCatalogActivityCatalogCode
    /// through CatCatalogActivityIdTax. The full class keeps only the ids, not the family, subtype,
    /// unit and tax codes or descriptions.
    /// </summary>
    public string? CatalogCode { get; set; }
    public decimal? PriceSale { get; set; }
    public int? TimeLead { get; set; }
    public bool IsNational { get; set; }
    public int IdFamily { get; set; }
    public int IdSubtypeCatalog { get; set; }
    public int IdUnit { get; set; }
    public int IdTax { get; set; }
    /// <summary>
    /// BlockPayfor has no counterpart in the short class, so its value is dropped when converting
    /// to that class.
    /// </summary>
    public bool BlockPayfor { get; set; }

    /// <summary>
    /// Describes activity details
    /// </summary>
    public string? CatalogActivity { get; set; } = default!;

    /// <summary>
    /// CodeInventory starts as null despite default!, so callers must still handle null.
    /// </summary>
    public string? CodeInventory { get; set; } = default!;

    /// <summary>
    /// Describes the description of the other details.
    /// </summary>
    public string? Description { get; set; } = default!;
}
