/*
 * Carries one equipment record: identity and serial, contact and location text, warranty dates and
 * hours, horometer and average hours, cost, and int links to catalog, system, branch, zone,
 * version, third parties, state and cost center. As a plain property bag, it leaves every value to
 * its callers.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquEquipmentDTO
{
    public int Id { get; set; }
    public string Equipment { get; set; } = null;
    public string EquipmentCode { get; set; }
    public string NameContact { get; set; }
    public string PhoneContact { get; set; }
    public string Location { get; set; }
    public string EquipmentSerial { get; set; } = null;
    public string Observations { get; set; }
    /// <summary>
    /// The optional dates and warranty hours are nullable, so an absent value differs from zero or
    /// DateTime.MinValue, unlike HorometerCurrent and AverageHours, which read 0 when unset.
    /// </summary>
    public DateTime? DatePutIntooperationDh { get; set; }
    public DateTime? ExpirationWarrantyFactoryDd { get; set; }
    public DateTime? ExpirationWarrantyDistributorDd { get; set; }
    public double? HoursWarranty { get; set; }
    public DateTime? LastReadingDh { get; set; }
    public double HorometerCurrent { get; set; }
    public double AverageHours { get; set; }
    public decimal? Cost { get; set; }
    public DateTime? DateImportDd { get; set; }
    public string WarrantyCancelled { get; set; }
    public int IdCatalogEquipment { get; set; }
    public int IdSystem { get; set; }
    public int IdBranch { get; set; }
    public int IdZone { get; set; }
    public int IdVersionEquipment { get; set; }
    public int IdThirdBuyer { get; set; }
    public int IdThird { get; set; }
    public int IdThirdService { get; set; }
    /// <summary>
    /// IdEquipment is a second equipment id, separate from Id; the class does not relate the two.
    /// </summary>
    public int IdEquipment { get; set; }
    public int IdStateEquipment { get; set; }
    public int IdCenterCost { get; set; }
    public string Cmm { get; set; }
}
