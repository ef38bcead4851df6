/*
 * Links IdJobtitle with IdCatalogActivity through integer keys that read 0 until set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegJobtitleActivityDTO
    {
        public int Id { get; set; }
        public int IdJobtitle { get; set; }
        public int IdCatalogActivity { get; set; }
        public string Cmm { get; set; } = null!;
        public string JobtitleActivity { get; set; } = null!;
    }
}
