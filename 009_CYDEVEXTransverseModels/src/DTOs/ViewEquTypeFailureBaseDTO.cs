
/*
 * Holds one TypeFailure record: key, name, code and Cmm, with no behaviour.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewEquTypeFailureBaseDTO
{
    public int Id { get; set; }
    public string? TypeFailure { get; set; } = null;
    public string TypeFailureCode { get; set; }
    public string Cmm { get; set; }
}
