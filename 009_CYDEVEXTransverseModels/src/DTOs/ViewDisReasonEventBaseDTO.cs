/*
 * Auto-property record with a code, three bool flags that read false when unset, Cmm and a
 * ReasonEvent string that stays null until assigned, with no logic.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDisReasonEventBaseDTO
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
