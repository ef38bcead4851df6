/*
 * Holds one localization record together with the catalog-storage columns joined under the
 * CatCatalogStorage prefix, as plain auto-properties with no logic or validation.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenLocalizationObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string LocalizationCode { get; set; }

    public int IdCatalogStorage { get; set; }

    public string CatCatalogStorageCatalogCode { get; set; }

    /// <summary>
    /// Price and lead time are nullable, so an unset value reads null. The bool and int catalog
    /// members below read false or 0 instead.
    /// </summary>
    public decimal? CatCatalogStoragePriceSale { get; set; }

    public int? CatCatalogStorageTimeLead { get; set; }

    public bool CatCatalogStorageIsNational { get; set; }

    public int CatCatalogStorageIdFamily { get; set; }

    public int CatCatalogStorageIdSubtypeCatalog { get; set; }

    public int CatCatalogStorageIdUnit { get; set; }

    public int CatCatalogStorageIdTax { get; set; }

    public bool CatCatalogStorageBlockPayfor { get; set; }

    public string CatCatalogStorageCmm { get; set; }

    /// <summary>
    /// Existence and ExistenceMaxima are independent ints; nothing here keeps Existence at or below
    /// ExistenceMaxima.
    /// </summary>
    public int Existence { get; set; }

    public int ExistenceMaxima { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// The = null initializers match the default for a string property and supply no text.
    /// </summary>
    public string Localization { get; set; } = null;

    public string CatCatalogStorageCatalog { get; set; } = null;

    public string CatCatalogStorageCodeInventory { get; set; } = null;

    public string CatCatalogStorageDescription { get; set; } = null;
    
    public string Multicompany { get; set; } = null;
}
