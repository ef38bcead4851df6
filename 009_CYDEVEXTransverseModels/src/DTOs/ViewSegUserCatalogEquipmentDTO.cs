/*
 * Describes a link between a user, a service type and a catalog equipment item at two widths. The
 * narrow class carries the three ids with their codes and display strings, plus the equipment's
 * inventory code. The wide one adds the user's account fields under SegUser, service warranty data
 * under GenTypeService and equipment data under CatCatalogEquipment. Its SegUser block repeats the
 * one in ViewSegRecordRequestDTO with the same names and types, including the JsonIgnore password.
 * The classes share no base type, so any mapping copies each property by name.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// DTO base para la vista vw_Seg_UserCatalogEquipment
/// </summary>
public class ViewSegUserCatalogEquipmentBaseDTO
{
    public int Id { get; set; }

    public int IdUser { get; set; }

    public string SegUserUserCode { get; set; }

    public string SegUserIdentification { get; set; }

    public int IdTypeService { get; set; }

    public string GenTypeServiceTypeServiceCode { get; set; }

    public int IdCatalogEquipment { get; set; }

    public string CatCatalogEquipmentCatalogCode { get; set; }

    public string Cmm { get; set; }

    public string UserCatalogEquipment { get; set; } = default!;

    public string SegUserUser { get; set; } = default!;

    public string GenTypeServiceTypeService { get; set; } = default!;

    public string CatCatalogEquipmentCatalogEquipment { get; set; } = default!;

    public string CatCatalogEquipmentCodeInventory { get; set; } = default!;

}

/// <summary>
/// DTO para la vista vw_Seg_UserCatalogEquipment
/// </summary>
public class ViewSegUserCatalogEquipmentDTO
{
    public int Id { get; set; }

    public int IdUser { get; set; }

    public string SegUserUserCode { get; set; }

    public int? SegUserAttemptsFailed { get; set; }

    public int? SegUserNumberIncome { get; set; }

    public DateTime? SegUserDateLastIncomeDh { get; set; }

    public DateTime? SegUserDateTriedFailedDh { get; set; }

    /// <summary>
    /// As in ViewSegRecordRequestDTO, System.Text.Json neither writes this value nor reads it from
    /// incoming JSON; the narrow class has no password property at all.
    /// </summary>
    [JsonIgnore]
    public string SegUserPassword { get; set; }

    public string SegUserName { get; set; }

    public string SegUserProfession { get; set; }

    public string SegUserAddress { get; set; }

    public string SegUserPhone { get; set; }

    public decimal? SegUserCostHour { get; set; }

    public double? SegUserPercentageCommission { get; set; }

    public bool? SegUserAccessAlive { get; set; }

    public bool? SegUserChangePassword { get; set; }

    public DateTime? SegUserDateLastChangePasswordDh { get; set; }

    public bool SegUserApplySurcharge { get; set; }

    public bool SegUserSex { get; set; }

    public int SegUserIdProfile { get; set; }

    public int SegUserIdJobtitle { get; set; }

    public int SegUserIdGroup { get; set; }

    public int SegUserIdZone { get; set; }

    public string SegUserIdentification { get; set; }

    public int SegUserIdUser { get; set; }

    public bool SegUserEnabled { get; set; }

    public string SegUserIdDevice { get; set; }

    public string SegUserCmm { get; set; }

    public int IdTypeService { get; set; }

    public string GenTypeServiceTypeServiceCode { get; set; }

    /// <summary>
    /// HasWarranty and DaysWarranty are both nullable, so a service type may report neither; code
    /// adding DaysWarranty to a date must check for null first.
    /// </summary>
    public bool? GenTypeServiceHasWarranty { get; set; }

    public int? GenTypeServiceDaysWarranty { get; set; }

    public string GenTypeServiceCmm { get; set; }

    public int IdCatalogEquipment { get; set; }

    /// <summary>
    /// WarrantyMonths and WarrantyHours are separate nullable ints, so one item may have either,
    /// both or neither set.
    /// </summary>
    public int? CatCatalogEquipmentWarrantyMonths { get; set; }

    public int? CatCatalogEquipmentWarrantyHours { get; set; }

    public bool CatCatalogEquipmentDriveHorometer { get; set; }

    public int CatCatalogEquipmentIdBrand { get; set; }

    public string CatCatalogEquipmentCmm { get; set; }

    public string CatCatalogEquipmentCatalogCode { get; set; }

    /// <summary>
    /// Nullable decimal: an item without a price keeps null rather than 0, and arithmetic on it
    /// yields null; for example, null * 3 stays null.
    /// </summary>
    public decimal? CatCatalogEquipmentPriceSale { get; set; }

    public int? CatCatalogEquipmentTimeLead { get; set; }

    public bool CatCatalogEquipmentIsNational { get; set; }

    public int CatCatalogEquipmentIdFamily { get; set; }

    public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }

    public int CatCatalogEquipmentIdUnit { get; set; }

    public int CatCatalogEquipmentIdTax { get; set; }

    public bool CatCatalogEquipmentBlockPayfor { get; set; }

    /// <summary>
    /// Separate from CatCatalogEquipmentCmm above; setting one does not change the other.
    /// </summary>
    public string CatCatalogEquipmentCmm1 { get; set; }

    public string Cmm { get; set; }

    public string UserCatalogEquipment { get; set; } = default!;

    public string SegUserUser { get; set; } = default!;

    public string SegUserEmail { get; set; } = default!;

    public string GenTypeServiceTypeService { get; set; } = default!;

    public string CatCatalogEquipmentCatalogEquipment { get; set; } = default!;

    public string CatCatalogEquipmentCodeInventory { get; set; } = default!;

    public string CatCatalogEquipmentDescription { get; set; } = default!;

}
