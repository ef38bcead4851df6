/*
 * Holds a contract type's id, name, non-nullable code and Cmm text, with no behaviour.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntTypeContractBaseDTO
{
    public int Id { get; set; }
    public string? TypeContract { get; set; } = null;
    public string TypeContractCode { get; set; } = null!;
    public string? Cmm { get; set; } = null;
}
