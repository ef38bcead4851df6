/*
 * Holds the same four members, names and types as ViewDocIncotermBaseDTO, with no behaviour.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocIncotermDTO
    {
        public int Id { get; set; }
        public string IncotermCode { get; set; }
        public string Cmm { get; set; }
        public string? Incoterm { get; set; }
    }
}
