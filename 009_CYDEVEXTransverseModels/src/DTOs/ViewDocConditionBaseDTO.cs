/*
 * Plain record with Id, ConditionCode, a TextFree flag that reads false when unset, Cmm and a
 * Condition string.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocConditionBaseDTO
{

    public int Id { get; set; }

    public string? ConditionCode { get; set; }

    public bool TextFree { get; set; }

    public string? Cmm { get; set; }

    #nullable disable
    public string Condition { get; set; } = null;
    #nullable restore

}
