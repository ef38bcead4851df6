/*
 * Plain id, name, code and Cmm record for a loan state.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquStateLoanDTO
{
    public int Id { get; set; }
    public string StateLoan { get; set; } = null;
    public string StateLoanCode { get; set; }
    public string Cmm { get; set; }
}
