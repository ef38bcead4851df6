/*
 * One line of an expense: a date, Value and Amount as double, and links to the expense, a catalog
 * entry and the expense document. No total is derived here.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GasDetailExpenseDTO
{
    public int Id { get; set; }
    public string DetailExpense { get; set; } = null;
    public string DetailExpenseCode { get; set; }
    public DateTime DateDd { get; set; }
    public double Value { get; set; }
    public double Amount { get; set; }
    public int IdExpense { get; set; }
    public int IdCatalog { get; set; }
    public int IdDocumentExpense { get; set; }
    public string Cmm { get; set; }
}
