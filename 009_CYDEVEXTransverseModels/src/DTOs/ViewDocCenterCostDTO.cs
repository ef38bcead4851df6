/*
 * Same member set as ViewDocCenterCostBaseDTO with no shared base type, so an edit must be made in
 * both.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocCenterCostDTO
{

    public int Id { get; set; }

    public string? CenterCostCode { get; set; }

    public string? Cmm { get; set; }
    
    #nullable disable
    public string CenterCost { get; set; } = null;
    #nullable restore

}
