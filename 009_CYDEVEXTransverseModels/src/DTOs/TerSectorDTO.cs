/*
 * Holds an id, SectorCode, the Sector name and a Cmm string.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TerSectorDTO
    {
        public int Id { get; set; }
        public string SectorCode { get; set; }
        public string Sector { get; set; } = null!;
        public string Cmm { get; set; } = null!;
    }
}
