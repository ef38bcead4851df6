
/*
 * Same four properties and types as ViewEquTypeTraceabilityBaseDTO; nothing here converts between
 * the two.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewEquTypeTraceabilityDTO
    {
        public int Id { get; set; }
        public string? TypeTraceability { get; set; } = null;
        public string TypeTraceabilityCode { get; set; }
        public string Cmm { get; set; }
    }
}
