/*
 * Same members as ViewDisStateEventBaseDTO, declared separately, so a change to one does not reach
 * the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDisStateEventDTO
{

    public int Id { get; set; }

    public string? StateEventCode { get; set; }

    public string? Cmm { get; set; }
    
    #nullable disable
    public string StateEvent { get; set; } = null;
    #nullable restore

}
