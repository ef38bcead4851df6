/*
 * Same members as ViewDocCostingBaseDTO with no inheritance between them, so edits must be
 * mirrored.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocCostingDTO
{

    public int Id { get; set; }

    public string? CostingCode { get; set; }

    public string? Cmm { get; set; }
    
    #nullable disable
    public string Costing { get; set; } = null;
    #nullable restore

}
