/*
 * A plain data holder made only of public auto-properties, with no constructor or methods, so
 * nothing is validated, derived or converted and each value is whatever a caller last assigned.
 * The properties fall into groups by prefix: the unprefixed row fields, then an EquEquipment group
 * after IdEquipment, a CatAttribute group after IdAttribute and an EquOptionAttribute group after
 * IdOptionAttribute, then null-initialised strings. A new instance holds its type's default in
 * every property: 0, false, DateTime.MinValue or null.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewEquEquipmentAttributeObject
{
    /// <summary>
    /// Id is a plain int, separate from the three nullable link ids further down, so it reads 0 on
    /// a fresh instance.
    /// </summary>
    public int Id { get; set; }
    public String Uid { get; set; }
    public String Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    /// <summary>
    /// DateModification and DateCreation are non-nullable, so an unset value is DateTime.MinValue,
    /// not null; code checking for "no date" has to compare against that value.
    /// </summary>
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public String EquipmentAttributeCode { get; set; }
    /// <summary>
    /// Only IdEquipment, IdAttribute and IdOptionAttribute are nullable here. The value-type fields
    /// after each of them are not, so a 0, false or MinValue there cannot show on its own whether a
    /// linked row exists; test the id for null instead.
    /// </summary>
    public int? IdEquipment { get; set; }
    /// <summary>
    /// The EquEquipment-prefixed properties repeat the names and types of the unprefixed equipment
    /// properties in ViewEquEquipmentBaseObject, from EquipmentCode through Cmm. No code links the
    /// two sets, so a type change in one is not carried over to the other.
    /// </summary>
    public String EquEquipmentEquipmentCode { get; set; }
    public String EquEquipmentNameContact { get; set; }
    public String EquEquipmentPhoneContact { get; set; }
    public String EquEquipmentLocation { get; set; }
    public String EquEquipmentObservations { get; set; }
    public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
    public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
    public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
    public double? EquEquipmentHoursWarranty { get; set; }
    public DateTime? EquEquipmentLastReadingDh { get; set; }
    public double EquEquipmentHorometerCurrent { get; set; }
    public double EquEquipmentAverageHours { get; set; }
    /// <summary>
    /// Cost is decimal?, while the hour and horometer values around it are double. C# will not mix
    /// decimal and double in arithmetic without an explicit cast.
    /// </summary>
    public decimal? EquEquipmentCost { get; set; }
    public DateTime? EquEquipmentDateImportDd { get; set; }
    public String EquEquipmentWarrantyCancelled { get; set; }
    public int EquEquipmentIdCatalogEquipment { get; set; }
    public int EquEquipmentIdSystem { get; set; }
    public int EquEquipmentIdBranch { get; set; }
    public int EquEquipmentIdZone { get; set; }
    public int EquEquipmentIdVersionEquipment { get; set; }
    public int EquEquipmentIdThirdBuyer { get; set; }
    public int EquEquipmentIdThird { get; set; }
    public int EquEquipmentIdThirdService { get; set; }
    public int EquEquipmentIdEquipment { get; set; }
    public int EquEquipmentIdStateEquipment { get; set; }
    public int EquEquipmentIdCenterCost { get; set; }
    public String EquEquipmentCmm { get; set; }
    public int? IdAttribute { get; set; }
    public String CatAttributeAttributeCode { get; set; }
    public int CatAttributeIdUnit { get; set; }
    public String CatAttributeCmm { get; set; }
    public int? IdOptionAttribute { get; set; }
    public String EquOptionAttributeOptionAttributeCode { get; set; }
    public int EquOptionAttributeOrder { get; set; }
    public int EquOptionAttributeIdAttribute { get; set; }
    public String EquOptionAttributeCmm { get; set; }
    /// <summary>
    /// These strings are set to null explicitly, which is already the default for a string
    /// property, so they start out exactly like the uninitialised strings above.
    /// </summary>
    public String EquipmentAttribute { get; set; } = null;
    public String EquEquipmentEquipment { get; set; } = null;
    public String EquEquipmentEquipmentSerial { get; set; } = null;
    public String CatAttributeAttribute { get; set; } = null;
    public String EquOptionAttributeOptionAttribute { get; set; } = null;
    public String Multicompany { get; set; } = null;

}
