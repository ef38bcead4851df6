/*
 * Plain id, name, code and Cmm record for a failure type.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquTypeFailureDTO
{
    public int Id { get; set; }
    public string TypeFailure { get; set; } = null;
    public string TypeFailureCode { get; set; }
    public string Cmm { get; set; }
}
