/*
 * A family with name, code, an IdFamily distinct from Id, and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenFamilyDTO
{
    public int Id { get; set; }
    public string Family { get; set; } = null;
    public string FamilyCode { get; set; }
    public int IdFamily { get; set; }
    public string Cmm { get; set; }
}
