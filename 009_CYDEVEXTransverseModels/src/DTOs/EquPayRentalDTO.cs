/*
 * Holds a rental payment header: a decimal ValueByCharge, an optional invoiced value, bill number
 * and bill date, an expected pay date and the rental document id. The nullable fields stay null
 * until invoice data is set.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquPayRentalDTO
{
    public int Id { get; set; }
    public string PayRental { get; set; } = null;
    public string PayRentalCode { get; set; }
    public decimal ValueByCharge { get; set; }
    public decimal? ValueInvoiced { get; set; }
    public string NumberBill { get; set; }
    public DateTime DateExpectedPayDd { get; set; }
    public DateTime? DateBillDd { get; set; }
    public int IdDocumentRental { get; set; }
    public string Cmm { get; set; }
}
