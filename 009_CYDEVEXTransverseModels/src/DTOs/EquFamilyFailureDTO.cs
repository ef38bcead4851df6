/*
 * Join record pairing a family id with a failure id, plus a label and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquFamilyFailureDTO
{
    public int Id { get; set; }
    public string FamilyFailure { get; set; } = null;
    public int IdFamily { get; set; }
    public int IdFailure { get; set; }
    public string Cmm { get; set; }
}
