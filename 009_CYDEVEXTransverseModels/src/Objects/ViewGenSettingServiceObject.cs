/*
 * Holds a setting-service record with optional references to a third party, a service type and a
 * catalog entry, each expanded into its full column set under the TerThird, GenTypeService and
 * CatCatalog prefixes. It is a plain auto-property bag with no logic. Compared with
 * ViewGenSettingServiceBaseObject, it adds the detail columns of all three sides plus phone, short
 * name and catalog description strings.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenSettingServiceObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string SettingServiceCode { get; set; }

    /// <summary>
    /// IdThird is nullable, but the TerThird flags and ids below are plain bool and int. With no
    /// third party they read false or 0, not null.
    /// </summary>
    public int? IdThird { get; set; }

    public string TerThirdThirdCode { get; set; }

    public string TerThirdAddress { get; set; }

    public string TerThirdContact { get; set; }

    public string TerThirdFax { get; set; }

    public string TerThirdEmail { get; set; }

    public string TerThirdWebsite { get; set; }

    public string TerThirdRepresentative { get; set; }

    public string TerThirdGrades { get; set; }

    /// <summary>
    /// The Is* flags are independent bools; nothing here prevents a third party from being both
    /// client and supplier.
    /// </summary>
    public bool TerThirdIsClient { get; set; }

    public bool TerThirdIsSupplier { get; set; }

    public bool TerThirdIsConveyor { get; set; }

    public bool TerThirdIsMaker { get; set; }

    public bool TerThirdIsCompanyOwn { get; set; }

    public string TerThirdClassification { get; set; }

    public int TerThirdIdZone { get; set; }

    public int TerThirdIdStateThird { get; set; }

    public int TerThirdIdNatureThird { get; set; }

    public bool TerThirdIsProspect { get; set; }

    public int? TerThirdIdShapePay { get; set; }

    public int? TerThirdTimeDelivery { get; set; }

    public string TerThirdCmm { get; set; }

    /// <summary>
    /// GenTypeServiceHasWarranty and GenTypeServiceDaysWarranty are both nullable and unrelated in
    /// code, so days can be set while the flag is null or false.
    /// </summary>
    public int? IdTypeService { get; set; }

    public string GenTypeServiceTypeServiceCode { get; set; }

    public bool? GenTypeServiceHasWarranty { get; set; }

    public int? GenTypeServiceDaysWarranty { get; set; }

    public string GenTypeServiceCmm { get; set; }

    /// <summary>
    /// As with the third party, IdCatalog is nullable while several CatCatalog members are plain
    /// int or bool and read 0 or false when no catalog is set.
    /// </summary>
    public int? IdCatalog { get; set; }

    public string CatCatalogCatalogCode { get; set; }

    /// <summary>
    /// The sale price is decimal?, so it stays null when absent rather than reading 0.
    /// </summary>
    public decimal? CatCatalogPriceSale { get; set; }

    public int? CatCatalogTimeLead { get; set; }

    public bool CatCatalogIsNational { get; set; }

    public int CatCatalogIdFamily { get; set; }

    public int CatCatalogIdSubtypeCatalog { get; set; }

    public int CatCatalogIdUnit { get; set; }

    public int CatCatalogIdTax { get; set; }

    public bool CatCatalogBlockPayfor { get; set; }

    public string CatCatalogCmm { get; set; }

    public string Cmm { get; set; }
    
    public string SettingService { get; set; } = null;

    public string TerThirdThird { get; set; } = null;

    public string TerThirdThirdNit { get; set; } = null;

    /// <summary>
    /// TerThirdPhone and TerThirdThirdNameShort start null and exist only in this full variant, not
    /// in the base one.
    /// </summary>
    public string TerThirdPhone { get; set; } = null;

    public string TerThirdThirdNameShort { get; set; } = null;

    public string GenTypeServiceTypeService { get; set; } = null;

    public string CatCatalogCatalog { get; set; } = null;

    public string CatCatalogCodeInventory { get; set; } = null;
    
    public string CatCatalogDescription { get; set; } = null;
    
    public string Multicompany { get; set; } = null;
}
