/*
 * Declares exactly the four properties of ViewCntTypeContractBaseDTO as a separate, unrelated
 * type.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntTypeContractDTO
{
    public int Id { get; set; }
    public string? TypeContract { get; set; } = null;
    public string TypeContractCode { get; set; } = null!;
    public string? Cmm { get; set; } = null;
}
