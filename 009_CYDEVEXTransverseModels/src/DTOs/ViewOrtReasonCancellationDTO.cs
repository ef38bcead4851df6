/*
 * Two unrelated classes with the same five properties in a different order; neither inherits the
 * other, so a column added to one must be added to the other by hand.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewOrtReasonCancellationBaseDTO
{
    public int Id { get; set; }
    public string ? ReasonCancellationCode { get; set; }
    public string ? Cmm { get; set; }
    public string ? ReasonCancellation { get; set; } = null!;
    public bool ? ResponsibleService { get; set; }
}


public class ViewOrtReasonCancellationDTO
{
    public int Id { get; set; }
    public string ? ReasonCancellationCode { get; set; }
    public string ? Cmm { get; set; }
    public bool ? ResponsibleService { get; set; }
    public string ? ReasonCancellation { get; set; } = null!;
}
