/*
 * Minimal row with an Id, a code, a Cmm string and an optional Incoterm text.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocIncotermBaseDTO
    {
        public int Id { get; set; }
        public string IncotermCode { get; set; }
        public string Cmm { get; set; }
        public string? Incoterm { get; set; }
    }
}
