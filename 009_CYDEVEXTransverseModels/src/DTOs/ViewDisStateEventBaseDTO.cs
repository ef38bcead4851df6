/*
 * Auto-property record with Id, StateEventCode, Cmm and a StateEvent string that stays null until
 * assigned.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDisStateEventBaseDTO
{

    public int Id { get; set; }

    public string? StateEventCode { get; set; }

    public string? Cmm { get; set; }

    #nullable disable
    public string StateEvent { get; set; } = null;
    #nullable restore

}
