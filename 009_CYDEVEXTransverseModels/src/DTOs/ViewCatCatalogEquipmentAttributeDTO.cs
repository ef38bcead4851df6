/*
 * Pairs an attribute with a catalog equipment entry. It holds the pair's own minimum, maximum,
 * BlockClosingWorkorder flag and Order, then the attribute's settings and the equipment's catalog
 * columns, plus CatalogEquipmentAttribute and Unit texts. Limits appear twice, once on the pair
 * and once on the attribute, and this type checks neither against the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatCatalogEquipmentAttributeDTO
{
    public int Id { get; set; }
    /// <summary>
    /// ValueMinimum and ValueMaximum are non-nullable doubles that default to 0, while the
    /// attribute's own limits are double? and can be null; nothing here checks that the minimum is
    /// not above the maximum.
    /// </summary>
    public double ValueMinimum { get; set; }
    public double ValueMaximum { get; set; }
    public bool BlockClosingWorkorder { get; set; }
    public int IdAttribute { get; set; }
    public string CatAttributeAttributeCode { get; set; }
    public string? CatAttributeAttribute { get; set; } = default!;
    public string? CatAttributeNameControl { get; set; } = default!;
    public bool CatAttributeIsVariable { get; set; }
    public bool CatAttributeHighlighted { get; set; }
    public double? CatAttributeValueMinimum { get; set; }
    public double? CatAttributeValueMaximum { get; set; }
    public int CatAttributeIdSectionAttribute { get; set; }
    public int CatAttributeIdTypeAttribute { get; set; }
    public int CatAttributeIdUnit { get; set; }
    public bool CatAttributeIsMandatory { get; set; }
    public int IdCatalogEquipment { get; set; }
    public string CatCatalogEquipmentCatalogCode { get; set; }
    public string? CatCatalogEquipmentCatalogEquipment { get; set; } = default!;
    public string? CatCatalogEquipmentCodeInventory { get; set; } = default!;
    public int? CatCatalogEquipmentWarrantyMonths { get; set; }
    public int? CatCatalogEquipmentWarrantyHours { get; set; }
    public bool CatCatalogEquipmentDriveHorometer { get; set; }
    public int CatCatalogEquipmentIdBrand { get; set; }
    public string? CatCatalogEquipmentDescription { get; set; } = default!;
    public decimal? CatCatalogEquipmentPriceSale { get; set; }
    public int? CatCatalogEquipmentTimeLead { get; set; }
    public bool CatCatalogEquipmentIsNational { get; set; }
    public int CatCatalogEquipmentIdFamily { get; set; }
    public int CatCatalogEquipmentIdSubTypeCatalog { get; set; }
    public int CatCatalogEquipmentIdUnit { get; set; }
    public int CatCatalogEquipmentIdTax { get; set; }
    /// <summary>
    /// Order is a plain int and reads 0 when unset.
    /// </summary>
    public int Order { get; set; }
    /// <summary>
    /// CatalogEquipmentAttribute has no ? marker, unlike most text members here, yet it also starts
    /// null.
    /// </summary>
    public string CatalogEquipmentAttribute { get; set; }
    public string? Unit { get; set; } = default!;
}
