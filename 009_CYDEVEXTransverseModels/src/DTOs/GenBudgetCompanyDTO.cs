/*
 * A company budget over a start and an end date with a decimal Value; the class does not check
 * that the dates are ordered.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenBudgetCompanyDTO
{
    public int Id { get; set; }
    public string BudgetCompany { get; set; } = null;
    public string BudgetCompanyCode { get; set; }
    public DateTime DateStartDd { get; set; }
    public DateTime DateEndDd { get; set; }
    public decimal Value { get; set; }
    public int IdCompany { get; set; }
    public string Cmm { get; set; }
}
