/*
 * A large flat get/set record with no methods. It holds the unprefixed equipment fields and, after
 * each link id, a group of prefixed fields, such as CatCatalogEquipment after IdCatalogEquipment
 * and TerThirdBuyer after IdThirdBuyer. It contains every property of ViewEquEquipmentBaseObject
 * with the same name and type and adds many more to each group, without inheritance, so the two
 * classes change separately. Nothing is derived or validated, and a fresh instance carries its
 * type's default in each property.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewEquEquipmentObject
{
    /// <summary>
    /// Id and every non-nullable int id below use 0 both as the default and as a value that can be
    /// stored, so this class cannot mark such an id as missing.
    /// </summary>
    public int Id { get; set; }
    public String Uid { get; set; }
    public String Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    /// <summary>
    /// Being non-nullable, these dates hold DateTime.MinValue on an instance that was never filled.
    /// </summary>
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public String EquipmentCode { get; set; }
    public String NameContact { get; set; }
    public String PhoneContact { get; set; }
    public String Location { get; set; }
    public String Observations { get; set; }
    public DateTime? DatePutIntooperationDh { get; set; }
    public DateTime? ExpirationWarrantyFactoryDd { get; set; }
    public DateTime? ExpirationWarrantyDistributorDd { get; set; }
    public double? HoursWarranty { get; set; }
    public DateTime? LastReadingDh { get; set; }
    public double HorometerCurrent { get; set; }
    public double AverageHours { get; set; }
    /// <summary>
    /// Cost is decimal?, while HoursWarranty, HorometerCurrent and AverageHours are double, so
    /// arithmetic that mixes them needs an explicit cast.
    /// </summary>
    public decimal? Cost { get; set; }
    public DateTime? DateImportDd { get; set; }
    public String WarrantyCancelled { get; set; }
    public int IdCatalogEquipment { get; set; }
    /// <summary>
    /// CatCatalogEquipmentWarrantyMonths and CatCatalogEquipmentWarrantyHours are int?, while
    /// HoursWarranty above is double?. A lifted comparison such as CatCatalogEquipmentWarrantyHours
    /// &gt; HoursWarranty converts the int? to double? and gives false whenever either side is
    /// null.
    /// </summary>
    public int? CatCatalogEquipmentWarrantyMonths { get; set; }
    public int? CatCatalogEquipmentWarrantyHours { get; set; }
    public bool CatCatalogEquipmentDriveHorometer { get; set; }
    public int CatCatalogEquipmentIdBrand { get; set; }
    /// <summary>
    /// CatCatalogEquipmentCmm and CatCatalogEquipmentCmm1 are two distinct properties, so a mapping
    /// done by name treats them as separate targets.
    /// </summary>
    public String CatCatalogEquipmentCmm { get; set; }
    /// <summary>
    /// From here through CatCatalogEquipmentCmm1, the properties match the CatCatalog group of
    /// ViewEquEquipmentItemDocumentObject, from CatalogCode through Cmm, in name suffix and type,
    /// under a different prefix.
    /// </summary>
    public String CatCatalogEquipmentCatalogCode { get; set; }
    public decimal? CatCatalogEquipmentPriceSale { get; set; }
    public int? CatCatalogEquipmentTimeLead { get; set; }
    public bool CatCatalogEquipmentIsNational { get; set; }
    public int CatCatalogEquipmentIdFamily { get; set; }
    public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
    public int CatCatalogEquipmentIdUnit { get; set; }
    public int CatCatalogEquipmentIdTax { get; set; }
    public bool CatCatalogEquipmentBlockPayfor { get; set; }
    public String CatCatalogEquipmentCmm1 { get; set; }
    public int IdSystem { get; set; }
    public String CatSystemSystemCode { get; set; }
    /// <summary>
    /// CatSystemIdSystem is a separate int from IdSystem, and nothing keeps the two equal.
    /// </summary>
    public int CatSystemIdSystem { get; set; }
    public String CatSystemCmm { get; set; }
    public int IdBranch { get; set; }
    public String TerBranchBranchCode { get; set; }
    public String TerBranchContact { get; set; }
    public String TerBranchFax { get; set; }
    public String TerBranchEmail { get; set; }
    public String TerBranchAddress { get; set; }
    public bool TerBranchForSale { get; set; }
    public bool TerBranchForSupport { get; set; }
    public bool TerBranchForRental { get; set; }
    public int TerBranchIdThird { get; set; }
    /// <summary>
    /// TerBranchIdZone, IdZone and GenZoneIdZone are three independent ints, so they can hold
    /// different values in one instance.
    /// </summary>
    public int TerBranchIdZone { get; set; }
    public int TerBranchIdUserAdviser { get; set; }
    public int TerBranchIdUserTechnical { get; set; }
    /// <summary>
    /// TerBranchIdBranch is stored inside the TerBranch group and is independent of IdBranch, which
    /// opens that group.
    /// </summary>
    public int TerBranchIdBranch { get; set; }
    public int TerBranchIdStateThird { get; set; }
    public String TerBranchRecursivecode { get; set; }
    public String TerBranchCmm { get; set; }
    public int IdZone { get; set; }
    public String GenZoneZoneCode { get; set; }
    /// <summary>
    /// GenZoneTimeDisplacement is double? and can be null, unlike GenZoneLevel, which reads 0 when
    /// unset.
    /// </summary>
    public double? GenZoneTimeDisplacement { get; set; }
    public int GenZoneLevel { get; set; }
    public int GenZoneIdZone { get; set; }
    public String GenZoneCodeExternal { get; set; }
    public String GenZoneCmm { get; set; }
    public int IdVersionEquipment { get; set; }
    public String CatVersionEquipmentVersionEquipmentCode { get; set; }
    public int CatVersionEquipmentIdCatalogEquipment { get; set; }
    public String CatVersionEquipmentCmm { get; set; }
    /// <summary>
    /// The TerThirdBuyer, TerThird and TerThirdService groups each hold the same set of names and
    /// types under their own prefix, and each also gets Third, ThirdNit, Phone and ThirdNameShort
    /// strings further down. A change to one group's shape is not applied to the other two.
    /// </summary>
    public int IdThirdBuyer { get; set; }
    public String TerThirdBuyerThirdCode { get; set; }
    public String TerThirdBuyerAddress { get; set; }
    public String TerThirdBuyerContact { get; set; }
    public String TerThirdBuyerFax { get; set; }
    public String TerThirdBuyerEmail { get; set; }
    public String TerThirdBuyerWebsite { get; set; }
    public String TerThirdBuyerRepresentative { get; set; }
    public String TerThirdBuyerGrades { get; set; }
    /// <summary>
    /// The Is flags are separate bools, so a record can have any mix set, including all false,
    /// which is also what a fresh instance holds.
    /// </summary>
    public bool TerThirdBuyerIsClient { get; set; }
    public bool TerThirdBuyerIsSupplier { get; set; }
    public bool TerThirdBuyerIsConveyor { get; set; }
    public bool TerThirdBuyerIsMaker { get; set; }
    public bool TerThirdBuyerIsCompanyOwn { get; set; }
    public String TerThirdBuyerClassification { get; set; }
    public int TerThirdBuyerIdZone { get; set; }
    public int TerThirdBuyerIdStateThird { get; set; }
    public int TerThirdBuyerIdNatureThird { get; set; }
    public bool TerThirdBuyerIsProspect { get; set; }
    /// <summary>
    /// IdShapePay and TimeDelivery are the only nullable ints in each third group; the other ints
    /// there read 0 when unset.
    /// </summary>
    public int? TerThirdBuyerIdShapePay { get; set; }
    public int? TerThirdBuyerTimeDelivery { get; set; }
    public String TerThirdBuyerCmm { get; set; }
    public int IdThird { get; set; }
    public String TerThirdThirdCode { get; set; }
    public String TerThirdAddress { get; set; }
    public String TerThirdContact { get; set; }
    public String TerThirdFax { get; set; }
    public String TerThirdEmail { get; set; }
    public String TerThirdWebsite { get; set; }
    public String TerThirdRepresentative { get; set; }
    public String TerThirdGrades { get; set; }
    public bool TerThirdIsClient { get; set; }
    public bool TerThirdIsSupplier { get; set; }
    public bool TerThirdIsConveyor { get; set; }
    public bool TerThirdIsMaker { get; set; }
    public bool TerThirdIsCompanyOwn { get; set; }
    public String TerThirdClassification { get; set; }
    public int TerThirdIdZone { get; set; }
    public int TerThirdIdStateThird { get; set; }
    public int TerThirdIdNatureThird { get; set; }
    public bool TerThirdIsProspect { get; set; }
    public int? TerThirdIdShapePay { get; set; }
    public int? TerThirdTimeDelivery { get; set; }
    public String TerThirdCmm { get; set; }
    public int IdThirdService { get; set; }
    public String TerThirdServiceThirdCode { get; set; }
    public String TerThirdServiceAddress { get; set; }
    public String TerThirdServiceContact { get; set; }
    public String TerThirdServiceFax { get; set; }
    public String TerThirdServiceEmail { get; set; }
    public String TerThirdServiceWebsite { get; set; }
    public String TerThirdServiceRepresentative { get; set; }
    public String TerThirdServiceGrades { get; set; }
    public bool TerThirdServiceIsClient { get; set; }
    public bool TerThirdServiceIsSupplier { get; set; }
    public bool TerThirdServiceIsConveyor { get; set; }
    public bool TerThirdServiceIsMaker { get; set; }
    public bool TerThirdServiceIsCompanyOwn { get; set; }
    public String TerThirdServiceClassification { get; set; }
    public int TerThirdServiceIdZone { get; set; }
    public int TerThirdServiceIdStateThird { get; set; }
    public int TerThirdServiceIdNatureThird { get; set; }
    public bool TerThirdServiceIsProspect { get; set; }
    public int? TerThirdServiceIdShapePay { get; set; }
    public int? TerThirdServiceTimeDelivery { get; set; }
    public String TerThirdServiceCmm { get; set; }
    /// <summary>
    /// The EquEquipmentParent group after IdEquipment has the same names and types as this class's
    /// own unprefixed equipment fields, from EquipmentCode through the Id fields and Cmm.
    /// </summary>
    public int IdEquipment { get; set; }
    public String EquEquipmentParentEquipmentCode { get; set; }
    public String EquEquipmentParentNameContact { get; set; }
    public String EquEquipmentParentPhoneContact { get; set; }
    public String EquEquipmentParentLocation { get; set; }
    public String EquEquipmentParentObservations { get; set; }
    public DateTime? EquEquipmentParentDatePutIntooperationDh { get; set; }
    public DateTime? EquEquipmentParentExpirationWarrantyFactoryDd { get; set; }
    public DateTime? EquEquipmentParentExpirationWarrantyDistributorDd { get; set; }
    public double? EquEquipmentParentHoursWarranty { get; set; }
    public DateTime? EquEquipmentParentLastReadingDh { get; set; }
    public double EquEquipmentParentHorometerCurrent { get; set; }
    public double EquEquipmentParentAverageHours { get; set; }
    public decimal? EquEquipmentParentCost { get; set; }
    public DateTime? EquEquipmentParentDateImportDd { get; set; }
    public String EquEquipmentParentWarrantyCancelled { get; set; }
    public int EquEquipmentParentIdCatalogEquipment { get; set; }
    public int EquEquipmentParentIdSystem { get; set; }
    public int EquEquipmentParentIdBranch { get; set; }
    public int EquEquipmentParentIdZone { get; set; }
    public int EquEquipmentParentIdVersionEquipment { get; set; }
    public int EquEquipmentParentIdThirdBuyer { get; set; }
    public int EquEquipmentParentIdThird { get; set; }
    public int EquEquipmentParentIdThirdService { get; set; }
    /// <summary>
    /// EquEquipmentParentIdEquipment is a non-nullable int distinct from IdEquipment, so setting
    /// one leaves the other unchanged.
    /// </summary>
    public int EquEquipmentParentIdEquipment { get; set; }
    public int EquEquipmentParentIdStateEquipment { get; set; }
    public int EquEquipmentParentIdCenterCost { get; set; }
    public String EquEquipmentParentCmm { get; set; }
    public int IdStateEquipment { get; set; }
    public String EquStateEquipmentStateEquipmentCode { get; set; }
    /// <summary>
    /// EquStateEquipmentAlive is a plain bool, so false is both its default and a real value.
    /// </summary>
    public bool EquStateEquipmentAlive { get; set; }
    public String EquStateEquipmentCmm { get; set; }
    public int IdCenterCost { get; set; }
    public String DocCenterCostCenterCostCode { get; set; }
    public String DocCenterCostCmm { get; set; }
    public String Cmm { get; set; }
    /// <summary>
    /// These strings are explicitly null, the same as a string property's default.
    /// </summary>
    public String Equipment { get; set; } = null;
    public String EquipmentSerial { get; set; } = null;
    public String CatCatalogEquipmentCatalogEquipment { get; set; } = null;
    public String CatCatalogEquipmentCodeInventory { get; set; } = null;
    /// <summary>
    /// CatCatalogEquipmentDescription and the Phone, Jobtitle and ThirdNameShort strings below are
    /// the additions this block makes beyond the null-initialised strings of
    /// ViewEquEquipmentBaseObject.
    /// </summary>
    public String CatCatalogEquipmentDescription { get; set; } = null;
    public String CatSystemSystem { get; set; } = null;
    public String TerBranchBranch { get; set; } = null;
    /// <summary>
    /// TerBranchPhone and TerBranchJobtitle carry the TerBranch prefix but sit here, apart from
    /// TerBranchContact, TerBranchFax and TerBranchEmail above, so a group is found by its prefix
    /// and not by its position.
    /// </summary>
    public String TerBranchPhone { get; set; } = null;
    public String TerBranchJobtitle { get; set; } = null;
    public String GenZoneZone { get; set; } = null;
    public String CatVersionEquipmentVersionEquipment { get; set; } = null;
    public String TerThirdBuyerThird { get; set; } = null;
    public String TerThirdBuyerThirdNit { get; set; } = null;
    public String TerThirdBuyerPhone { get; set; } = null;
    public String TerThirdBuyerThirdNameShort { get; set; } = null;
    public String TerThirdThird { get; set; } = null;
    public String TerThirdThirdNit { get; set; } = null;
    public String TerThirdPhone { get; set; } = null;
    public String TerThirdThirdNameShort { get; set; } = null;
    public String TerThirdServiceThird { get; set; } = null;
    public String TerThirdServiceThirdNit { get; set; } = null;
    public String TerThirdServicePhone { get; set; } = null;
    public String TerThirdServiceThirdNameShort { get; set; } = null;
    public String EquEquipmentParentEquipment { get; set; } = null;
    public String EquEquipmentParentEquipmentSerial { get; set; } = null;
    public String EquStateEquipmentStateEquipment { get; set; } = null;
    public String DocCenterCostCenterCost { get; set; } = null;
    /// <summary>
    /// Multicompany is the last property in every class of this set, and here, as in the others, it
    /// holds only what a caller assigns.
    /// </summary>
    public String Multicompany { get; set; } = null;

}
