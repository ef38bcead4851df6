
/*
 * Same four properties and types as ViewEquTypeFailureBaseDTO; nothing here converts between the
 * two.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewEquTypeFailureDTO
    {
        public int Id { get; set; }
        public string? TypeFailure { get; set; } = null;
        public string TypeFailureCode { get; set; }
        public string Cmm { get; set; }
    }
}
