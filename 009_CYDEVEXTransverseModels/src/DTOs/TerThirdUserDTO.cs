/*
 * Joins IdThird and IdUser, integer keys that default to 0, plus two strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TerThirdUserDTO
    {
        public int Id { get; set; }
        public int IdThird { get; set; }
        public int IdUser { get; set; }
        public string Cmm { get; set; } = null!;
        public string ThirdUser { get; set; } = null!;
    }
}
