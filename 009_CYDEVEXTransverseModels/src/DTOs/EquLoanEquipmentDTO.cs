/*
 * Links one equipment to a loan by id, with an optional return date that stays null until set.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquLoanEquipmentDTO
{
    public int Id { get; set; }
    public string LoanEquipment { get; set; } = null;
    public DateTime? DateReturnDd { get; set; }
    public int IdLoan { get; set; }
    public int IdEquipment { get; set; }
    public string Cmm { get; set; }
}
