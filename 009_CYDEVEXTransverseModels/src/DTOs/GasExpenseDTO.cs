/*
 * Holds an expense header: concept text, number, date, Days, a double Value, a Consigned flag, and
 * ids of the expense type, approving user, applicant user and document state type. Every number
 * reads 0 when unset.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GasExpenseDTO
{
    public int Id { get; set; }
    public string Expense { get; set; } = null;
    public string ExpenseCode { get; set; }
    public string Concept { get; set; } = null;
    public int Number { get; set; }
    public DateTime DateDd { get; set; }
    public int Days { get; set; }
    public double Value { get; set; }
    public bool Consigned { get; set; }
    public int IdTypeExpense { get; set; }
    public int IdUserApprove { get; set; }
    public int IdUserApplicant { get; set; }
    public int IdStateTypeDocument { get; set; }
    public string Cmm { get; set; }
}
