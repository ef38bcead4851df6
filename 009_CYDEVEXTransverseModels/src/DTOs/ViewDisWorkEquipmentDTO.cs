/*
 * Wider form of ViewDisWorkEquipmentBaseDTO, declared separately. It flattens the full work row
 * under the DisWork prefix and the full equipment row under the EquEquipment prefix, alongside the
 * link's own IdWork, IdEquipment, AverageExpected and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDisWorkEquipmentDTO
{

    public int Id { get; set; }

    public int IdWork { get; set; }

    public string? DisWorkWorkCode { get; set; }

    /// <summary>
    /// Non-nullable, so an unset work start reads DateTime.MinValue, while the equipment dates
    /// below are all nullable and read null.
    /// </summary>
    public DateTime DisWorkDateInitialDd { get; set; }

    public DateTime? DisWorkDateFinalDd { get; set; }

    public int DisWorkIdBranch { get; set; }

    public string? DisWorkCmm { get; set; }

    public int IdEquipment { get; set; }

    public string? EquEquipmentEquipmentCode { get; set; }

    public string? EquEquipmentNameContact { get; set; }

    public string? EquEquipmentPhoneContact { get; set; }

    public string? EquEquipmentLocation { get; set; }

    public string? EquEquipmentObservations { get; set; }

    public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }

    public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }

    public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }

    /// <summary>
    /// Nullable double, while HorometerCurrent and AverageHours below are plain doubles that read 0
    /// when unset.
    /// </summary>
    public double? EquEquipmentHoursWarranty { get; set; }

    public DateTime? EquEquipmentLastReadingDh { get; set; }

    public double EquEquipmentHorometerCurrent { get; set; }

    public double EquEquipmentAverageHours { get; set; }

    /// <summary>
    /// This is decimal?, unlike the double readings, so combining it with them in arithmetic needs
    /// an explicit conversion.
    /// </summary>
    public decimal? EquEquipmentCost { get; set; }

    public DateTime? EquEquipmentDateImportDd { get; set; }

    /// <summary>
    /// A string rather than a bool, so any test on it has to compare text.
    /// </summary>
    public string? EquEquipmentWarrantyCancelled { get; set; }

    /// <summary>
    /// The equipment's foreign ids are non-nullable ints, so an absent reference can only show as
    /// 0.
    /// </summary>
    public int EquEquipmentIdCatalogEquipment { get; set; }

    public int EquEquipmentIdSystem { get; set; }

    public int EquEquipmentIdBranch { get; set; }

    public int EquEquipmentIdZone { get; set; }

    public int EquEquipmentIdVersionEquipment { get; set; }

    public int EquEquipmentIdThirdBuyer { get; set; }

    public int EquEquipmentIdThird { get; set; }

    public int EquEquipmentIdThirdService { get; set; }

    /// <summary>
    /// Kept apart from IdEquipment, and nothing here checks that the two agree.
    /// </summary>
    public int EquEquipmentIdEquipment { get; set; }

    public int EquEquipmentIdStateEquipment { get; set; }

    public int EquEquipmentIdCenterCost { get; set; }

    public string? EquEquipmentCmm { get; set; }

    public double AverageExpected { get; set; }

    public string? Cmm { get; set; }
    
    #nullable disable
    public string WorkEquipment { get; set; } = null;

    public string DisWorkWork { get; set; } = null;

    public string EquEquipmentEquipment { get; set; } = null;

    public string EquEquipmentEquipmentSerial { get; set; } = null;
    #nullable restore

}
