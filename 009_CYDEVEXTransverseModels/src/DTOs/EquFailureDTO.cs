/*
 * Holds a failure with name, code, Procedure text, a failure type id and a separate IdFailure
 * distinct from Id.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquFailureDTO
{
    public int Id { get; set; }
    public string Failure { get; set; } = null;
    public string FailureCode { get; set; }
    public string Procedure { get; set; } = null;
    public int IdTypeFailure { get; set; }
    public int IdFailure { get; set; }
    public string Cmm { get; set; }
}
