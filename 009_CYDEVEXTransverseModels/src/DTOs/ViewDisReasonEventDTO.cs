/*
 * Member-for-member copy of ViewDisReasonEventBaseDTO with no shared base type, so its three flags
 * default to false and ReasonEvent to null in the same way.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDisReasonEventDTO
{

    public int Id { get; set; }

    public string? ReasonEventCode { get; set; }

    public bool ResponsibleService { get; set; }

    public bool GroundingProduction { get; set; }

    public bool IsFailure { get; set; }

    public string? Cmm { get; set; }
    
    #nullable disable
    public string ReasonEvent { get; set; } = null;
    #nullable restore

}
