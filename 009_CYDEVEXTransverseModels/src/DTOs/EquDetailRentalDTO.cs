/*
 * Describes one equipment line of a rental document: hourly, stand-by, period and penalty rates as
 * decimal, dispatch, return and billing dates, requested and rented amounts, and links to
 * equipment, branch, third party and catalog. The class only stores values.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquDetailRentalDTO
{
    public int Id { get; set; }
    public string DetailRental { get; set; } = null;
    public string DetailRentalCode { get; set; }
    public DateTime DateReturnDd { get; set; }
    public decimal ValueHour { get; set; }
    public decimal ValueHourStandBy { get; set; }
    public decimal ValuePeriod { get; set; }
    /// <summary>
    /// Here the penalty is a non-nullable decimal, while EquDetailPayRentalDTO holds it as double?,
    /// and C# needs an explicit cast from decimal to double when copying between them.
    /// </summary>
    public decimal ValuePenaltyfee { get; set; }
    public DateTime DateDispatchDd { get; set; }
    public int IdEquipment { get; set; }
    public int IdDocumentRental { get; set; }
    public int IdBranch { get; set; }
    public int IdThird { get; set; }
    public DateTime? DateLastBillDh { get; set; }
    public double? ValueMonth { get; set; }
    public DateTime DateStartBillDh { get; set; }
    public int AmountRequested { get; set; }
    public int AmountRented { get; set; }
    public int IdCatalog { get; set; }
    public int? StateRental { get; set; }
    public bool IsSerialized { get; set; }
    public bool BlockDispatch { get; set; }
    public string Cmm { get; set; }
}
