/*
 * Holds a full settings-contract record: its own fields from Frequency through DayAvailable plus
 * the complete columns of the linked catalog maintenance routine and supplier, each copied into
 * properties named with that record's prefix. It contains every property of
 * ViewCntSettingsContractBaseObject with the same type, but neither class derives from the other.
 * Nothing is computed or validated; values are set and read directly, and the nullable Ids let a
 * record exist without a routine or supplier.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCntSettingsContractObject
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
    /// The routine group mixes nullable and non-nullable members: HoursDetention is double? while
    /// PeriodHours and PeriodDays are int. So when no routine is linked, the periods read 0 and the
    /// flags false, which looks the same as a routine actually set that way.
    /// </summary>
    public int? IdCatalogMaintenanceroutine
    { get; set; }
    public double? CatCatalogMaintenanceroutineDurationDear
    { get; set; }
    public bool CatCatalogMaintenanceroutineInWorkshop
    { get; set; }
    public bool CatCatalogMaintenanceroutineIsCyclic
    { get; set; }
    /// <summary>
    /// Serializers and reflection use this exact name, including its lowercase "stop", so JSON keys
    /// or mappings must match it character for character.
    /// </summary>
    public bool CatCatalogMaintenanceroutinestopEquipments
    { get; set; }
    public double? CatCatalogMaintenanceroutineHoursDetention
    { get; set; }
    public int CatCatalogMaintenanceroutinePeriodHours
    { get; set; }
    public bool CatCatalogMaintenanceroutineBillAll
    { get; set; }
    public int CatCatalogMaintenanceroutinePeriodDays
    { get; set; }
    public double CatCatalogMaintenanceroutinePercWarranty
    { get; set; }
    public double CatCatalogMaintenanceroutinePercTropicalization
    { get; set; }
    public int CatCatalogMaintenanceroutineIdTypeService
    { get; set; }
    public bool CatCatalogMaintenanceroutineProject
    { get; set; }
    public bool CatCatalogMaintenanceroutineIncludeMinors
    { get; set; }
    public int CatCatalogMaintenanceroutineModeAdjustment
    { get; set; }
    public string CatCatalogMaintenanceroutineCmm
    { get; set; }
    public string CatCatalogMaintenanceroutineCatalogCode
    { get; set; }
    public string CatCatalogMaintenanceroutineCatalogMaintenanceroutine
    { get; set; } = null;
    public string CatCatalogMaintenanceroutineCodeInventory
    { get; set; } = null;
    public string CatCatalogMaintenanceroutineDescription
    { get; set; } = null;
    public decimal? CatCatalogMaintenanceroutinePriceSale
    { get; set; }
    public int? CatCatalogMaintenanceroutineTimeLead
    { get; set; }
    public bool CatCatalogMaintenanceroutineIsNational
    { get; set; }
    public int CatCatalogMaintenanceroutineIdFamily
    { get; set; }
    public int CatCatalogMaintenanceroutineIdSubtypeCatalog
    { get; set; }
    public int CatCatalogMaintenanceroutineIdUnit
    { get; set; }
    public int CatCatalogMaintenanceroutineIdTax
    { get; set; }
    public bool CatCatalogMaintenanceroutineBlockPayfor
    { get; set; }
    /// <summary>
    /// CatCatalogMaintenanceroutineCmm1 is a distinct property from CatCatalogMaintenanceroutineCmm
    /// above; nothing copies one into the other, so each is set and read on its own.
    /// </summary>
    public string CatCatalogMaintenanceroutineCmm1
    { get; set; }
    public int? IdThirdSupplier
    { get; set; }
    public string TerThirdSupplierThirdCode
    { get; set; }
    public string TerThirdSupplierPhone
    { get; set; } = null;
    public string TerThirdSupplierAddress
    { get; set; }
    public string TerThirdSupplierContact
    { get; set; }
    public string TerThirdSupplierFax
    { get; set; }
    public string TerThirdSupplierEmail
    { get; set; }
    public string TerThirdSupplierWebsite
    { get; set; }
    public string TerThirdSupplierRepresentative
    { get; set; }
    public string TerThirdSupplierGrades
    { get; set; }
    /// <summary>
    /// The TerThirdSupplierIs flags are independent bools, so one supplier may have several true at
    /// once (IsClient and IsSupplier together, for example); nothing here makes them exclusive.
    /// </summary>
    public bool TerThirdSupplierIsClient
    { get; set; }
    public bool TerThirdSupplierIsSupplier
    { get; set; }
    public bool TerThirdSupplierIsConveyor
    { get; set; }
    public bool TerThirdSupplierIsMaker
    { get; set; }
    public bool TerThirdSupplierIsCompanyOwn
    { get; set; }
    public string TerThirdSupplierClassification
    { get; set; }
    public int TerThirdSupplierIdZone
    { get; set; }
    public int TerThirdSupplierIdStateThird
    { get; set; }
    public int TerThirdSupplierIdNatureThird
    { get; set; }
    public bool TerThirdSupplierIsProspect
    { get; set; }
    public int? TerThirdSupplierIdShapePay
    { get; set; }
    public int? TerThirdSupplierTimeDelivery
    { get; set; }
    public string TerThirdSupplierThird
    { get; set; } = null;
    public string TerThirdSupplierThirdNit
    { get; set; } = null;
    public string TerThirdSupplierCmm
    { get; set; }
    /// <summary>
    /// The fields from Frequency to DayAvailable repeat those of ViewCntSettingsContractBaseObject
    /// with identical types, so copying them across is a plain assignment with no conversion.
    /// </summary>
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
    public string TerThirdSupplierThirdNameShort
    { get; set; } = null;
    public string Multicompany
    { get; set; } = null;
}
