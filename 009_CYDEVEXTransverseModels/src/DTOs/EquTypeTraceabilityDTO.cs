/*
 * Plain id, name, code and Cmm record for a traceability type, with no logic.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquTypeTraceabilityDTO
{
    public int Id { get; set; }
    public string TypeTraceability { get; set; } = null;
    public string TypeTraceabilityCode { get; set; }
    public string Cmm { get; set; }
}
