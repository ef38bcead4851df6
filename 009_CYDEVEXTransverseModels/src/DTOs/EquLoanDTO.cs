/*
 * Describes a loan with optional loan and commitment dates, a Grades text, a loan state id and the
 * id of the delivering user.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquLoanDTO
{
    public int Id { get; set; }
    public string Loan { get; set; } = null;
    public string LoanCode { get; set; }
    public DateTime? DateLoanDd { get; set; }
    public DateTime? DateCommitmentDd { get; set; }
    public string Grades { get; set; }
    public int IdStateLoan { get; set; }
    public int IdUserDelivered { get; set; }
    public string Cmm { get; set; }
}
