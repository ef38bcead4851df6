/*
 * Holds a setting-service record with optional references to a third party, a service type and a
 * catalog entry, each reduced to codes and display strings. It is a lighter set than
 * ViewGenSettingServiceObject.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenSettingServiceBaseObject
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
    /// All three reference ids are int?, so each can be absent on its own. The matching code and
    /// string members are not cleared or checked against them.
    /// </summary>
    public int? IdThird { get; set; }

    public string TerThirdThirdCode { get; set; }

    public int? IdTypeService { get; set; }

    public string GenTypeServiceTypeServiceCode { get; set; }

    public int? IdCatalog { get; set; }

    public string CatCatalogCatalogCode { get; set; }

    public string Cmm { get; set; }

    public string SettingService { get; set; } = null;

    public string TerThirdThird { get; set; } = null;

    /// <summary>
    /// TerThirdThirdNit is a free string and is not validated here.
    /// </summary>
    public string TerThirdThirdNit { get; set; } = null;

    public string GenTypeServiceTypeService { get; set; } = null;

    public string CatCatalogCatalog { get; set; } = null;

    public string CatCatalogCodeInventory { get; set; } = null;
    
    public string Multicompany { get; set; } = null;
}
