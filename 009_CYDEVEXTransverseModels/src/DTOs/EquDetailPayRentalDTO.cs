/*
 * Holds one line of a rental payment: a decimal Value, an optional horometer, penalty and date
 * range, and links to the pay rental, equipment and item document. The nullable fields let a
 * caller leave those values absent rather than zero.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquDetailPayRentalDTO
{
    public int Id { get; set; }
    public string DetailPayRental { get; set; } = null;
    public string DetailPayRentalCode { get; set; }
    public decimal Value { get; set; }
    public double? Horometer { get; set; }
    public int IdPayRental { get; set; }
    public int IdEquipment { get; set; }
    public double? ValuePenaltyfee { get; set; }
    public bool Invoiced { get; set; }
    public DateTime? DateInitialDd { get; set; }
    public DateTime? DateEndDd { get; set; }
    public int? IdDocument { get; set; }
    public int IdItemDocument { get; set; }
    public string Cmm { get; set; }
}
