/*
 * A flat record of get/set properties with no behaviour. It holds the unprefixed equipment fields,
 * then each plain int link id (IdCatalogEquipment, IdSystem, IdBranch and so on) with a prefixed
 * code string beside it, and at the end a block of further prefixed strings. Nothing ties an id to
 * its code string, so the two can disagree if a caller sets only one of them. Every property of a
 * new instance holds its type's default.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewEquEquipmentBaseObject
{
    public int Id { get; set; }
    public String Uid { get; set; }
    public String Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    /// <summary>
    /// These dates are non-nullable, so an instance that was never filled holds DateTime.MinValue
    /// in both.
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
    /// Cost is the only decimal here, while HoursWarranty, HorometerCurrent and AverageHours are
    /// double; combining Cost with any of them needs an explicit cast.
    /// </summary>
    public decimal? Cost { get; set; }
    public DateTime? DateImportDd { get; set; }
    public String WarrantyCancelled { get; set; }
    /// <summary>
    /// IdCatalogEquipment and the other link ids in this class are int, not int?, so an unset link
    /// reads 0 and cannot be told apart from a stored 0.
    /// </summary>
    public int IdCatalogEquipment { get; set; }
    public String CatCatalogEquipmentCatalogCode { get; set; }
    public int IdSystem { get; set; }
    public String CatSystemSystemCode { get; set; }
    public int IdBranch { get; set; }
    public String TerBranchBranchCode { get; set; }
    public int IdZone { get; set; }
    public String GenZoneZoneCode { get; set; }
    public int IdVersionEquipment { get; set; }
    public String CatVersionEquipmentVersionEquipmentCode { get; set; }
    public int IdThirdBuyer { get; set; }
    public String TerThirdBuyerThirdCode { get; set; }
    public int IdThird { get; set; }
    public String TerThirdThirdCode { get; set; }
    public int IdThirdService { get; set; }
    public String TerThirdServiceThirdCode { get; set; }
    /// <summary>
    /// IdEquipment sits beside the EquEquipmentParent-prefixed fields and, like Id, is
    /// non-nullable; the two are independent, and both are 0 on a fresh instance.
    /// </summary>
    public int IdEquipment { get; set; }
    public String EquEquipmentParentEquipmentCode { get; set; }
    public int IdStateEquipment { get; set; }
    public String EquStateEquipmentStateEquipmentCode { get; set; }
    public int IdCenterCost { get; set; }
    public String DocCenterCostCenterCostCode { get; set; }
    public String Cmm { get; set; }
    /// <summary>
    /// From here on each string is explicitly null, the same as a string's default. These strings
    /// share prefixes with the code strings above, for example TerBranchBranch with
    /// TerBranchBranchCode, but nothing enforces any pairing between them.
    /// </summary>
    public String Equipment { get; set; } = null;
    public String EquipmentSerial { get; set; } = null;
    public String CatCatalogEquipmentCatalogEquipment { get; set; } = null;
    public String CatCatalogEquipmentCodeInventory { get; set; } = null;
    public String CatSystemSystem { get; set; } = null;
    public String TerBranchBranch { get; set; } = null;
    public String GenZoneZone { get; set; } = null;
    public String CatVersionEquipmentVersionEquipment { get; set; } = null;
    public String TerThirdBuyerThird { get; set; } = null;
    /// <summary>
    /// Each of the three TerThird prefixes (Buyer, plain and Service) has its own Third and
    /// ThirdNit strings here and its own id and code above. The three sets are independent
    /// properties even when they hold equal values.
    /// </summary>
    public String TerThirdBuyerThirdNit { get; set; } = null;
    public String TerThirdThird { get; set; } = null;
    public String TerThirdThirdNit { get; set; } = null;
    public String TerThirdServiceThird { get; set; } = null;
    public String TerThirdServiceThirdNit { get; set; } = null;
    public String EquEquipmentParentEquipment { get; set; } = null;
    public String EquEquipmentParentEquipmentSerial { get; set; } = null;
    public String EquStateEquipmentStateEquipment { get; set; } = null;
    public String DocCenterCostCenterCost { get; set; } = null;
    public String Multicompany { get; set; } = null;

}
