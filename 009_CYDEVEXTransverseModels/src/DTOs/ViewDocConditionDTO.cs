/*
 * Same members as ViewDocConditionBaseDTO, declared separately, so a change to one does not carry
 * over to the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocConditionDTO
{

    public int Id { get; set; }

    public string? ConditionCode { get; set; }

    public bool TextFree { get; set; }

    public string? Cmm { get; set; }
    
    #nullable disable
    public string Condition { get; set; } = null;
    #nullable restore

}
