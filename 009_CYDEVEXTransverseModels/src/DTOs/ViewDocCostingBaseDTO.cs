/*
 * Plain record with Id, CostingCode, Cmm and a Costing string that stays null until assigned.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocCostingBaseDTO
{

    public int Id { get; set; }

    public string? CostingCode { get; set; }

    public string? Cmm { get; set; }

    #nullable disable
    public string Costing { get; set; } = null;
    #nullable restore

}
