/*
 * Join record tying an expense detail to a work order document, an item document and an expense
 * document by int ids.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GasDocumentWorkorderDetailExpenseDTO
{
    public int Id { get; set; }
    public string DocumentWorkorderDetailExpense { get; set; } = null;
    public int IdDetailExpense { get; set; }
    public int IdDocumentWorkorder { get; set; }
    public int IdItemDocument { get; set; }
    public int IdDocumentExpense { get; set; }
    public string Cmm { get; set; }
}
