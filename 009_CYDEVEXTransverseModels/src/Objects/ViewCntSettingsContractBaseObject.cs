/*
 * Holds a reduced settings-contract record: its own fields plus only the code, name and inventory
 * or ThirdNit columns of the linked catalog routine and supplier. Every property also exists, with
 * the same name and type, in ViewCntSettingsContractObject. The two classes share no base type, so
 * conversion means copying each property explicitly.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCntSettingsContractBaseObject
{
    public int Id
    { get; set; }
    public string Uid
    { get; set; }
    public string Eid
    { get; set; }
    public int IdUserModifier
    { get; set; }
    public int IdUserCreator
    { get; set; }
    public DateTime DateModification
    { get; set; }
    public DateTime DateCreation
    { get; set; }
    public bool Active
    { get; set; }
    public string SettingsContract
    { get; set; } = null;
    /// <summary>
    /// IdCatalogMaintenanceroutine and IdThirdSupplier are nullable, so a record with no linked
    /// routine or supplier keeps null both here and in the prefixed name fields.
    /// </summary>
    public int? IdCatalogMaintenanceroutine
    { get; set; }
    public string CatCatalogMaintenanceroutineCatalogCode
    { get; set; }
    public string CatCatalogMaintenanceroutineCatalogMaintenanceroutine
    { get; set; } = null;
    public string CatCatalogMaintenanceroutineCodeInventory
    { get; set; } = null;
    public int? IdThirdSupplier
    { get; set; }
    public string TerThirdSupplierThirdCode
    { get; set; }
    public string TerThirdSupplierThird
    { get; set; } = null;
    public string TerThirdSupplierThirdNit
    { get; set; } = null;
    public int? Frequency
    { get; set; }
    public double? EachN
    { get; set; }
    public int? Day
    { get; set; }
    public int? Strategy
    { get; set; }
    public bool? ByJob
    { get; set; }
    public bool? IncludeMinors
    { get; set; }
    public int? ApproximateTo
    { get; set; }
    public DateTime? DateDd
    { get; set; }
    public int? DayAvailable
    { get; set; }
    public string Cmm
    { get; set; }
    public string Multicompany
    { get; set; } = null;
}
