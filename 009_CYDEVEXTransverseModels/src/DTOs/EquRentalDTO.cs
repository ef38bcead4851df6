/*
 * Describes a rental document: a commitment date and an optional end date, branch, third party and
 * subtype document ids, a MonthDefeated flag, an int RentalNumber, observations and a document id.
 * Nothing here derives RentalNumber or checks the dates.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquRentalDTO
{
    public int Id { get; set; }
    public string Rental { get; set; } = null;
    public string RentalCode { get; set; }
    public DateTime DateCommitmentDd { get; set; }
    public int IdBranch { get; set; }
    public int IdThird { get; set; }
    public int IdSubtypeDocument { get; set; }
    public DateTime? DateEndDd { get; set; }
    public bool MonthDefeated { get; set; }
    public int RentalNumber { get; set; }
    public string Observations { get; set; }
    public int IdDocument { get; set; }
    public string Cmm { get; set; }
}
