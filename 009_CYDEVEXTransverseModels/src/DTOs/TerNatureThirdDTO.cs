/*
 * Holds an id, a code, a name and Cmm; NatureThirdCode has no null! initializer but also starts
 * null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TerNatureThirdDTO
    {
        public int Id { get; set; }
        public string NatureThirdCode { get; set; }
        public string NatureThird { get; set; } = null!;
        public string Cmm { get; set; } = null!;
    }
}
