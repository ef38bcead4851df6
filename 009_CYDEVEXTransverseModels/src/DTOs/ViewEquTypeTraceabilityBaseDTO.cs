
/*
 * Holds one TypeTraceability record: key, name, code and Cmm, with no behaviour.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewEquTypeTraceabilityBaseDTO
{
    public int Id { get; set; }
    public string? TypeTraceability { get; set; } = null;
    public string TypeTraceabilityCode { get; set; }
    public string Cmm { get; set; }
}
