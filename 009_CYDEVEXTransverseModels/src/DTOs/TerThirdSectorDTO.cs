/*
 * Joins IdThird and IdSector, integer keys that default to 0, plus two strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TerThirdSectorDTO
    {
        public int Id { get; set; }
        public int IdThird { get; set; }
        public int IdSector { get; set; }
        public string Cmm { get; set; } = null!;
        public string ThirdSector { get; set; } = null!;
    }
}
