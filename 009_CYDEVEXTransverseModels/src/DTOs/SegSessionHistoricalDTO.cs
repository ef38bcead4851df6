/*
 * Holds an id plus the SessionCode, Cmm and Session strings, each initialized to null!.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegSessionHistoricalDTO
    {
        public int Id { get; set; }
        public string SessionCode { get; set; } = null!;
        public string Cmm { get; set; } = null!;
        public string Session { get; set; } = null!;
    }
}
