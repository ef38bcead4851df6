/*
 * Plain record with Id, CenterCostCode, Cmm and a CenterCost string that stays null until
 * assigned.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocCenterCostBaseDTO
{

    public int Id { get; set; }

    public string? CenterCostCode { get; set; }

    public string? Cmm { get; set; }

    #nullable disable
    public string CenterCost { get; set; } = null;
    #nullable restore

}
