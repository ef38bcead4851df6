/*
 * Plain id, name, code and Cmm record for an expense type.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GasTypeExpenseDTO
{
    public int Id { get; set; }
    public string TypeExpense { get; set; } = null;
    public string TypeExpenseCode { get; set; }
    public string Cmm { get; set; }
}
