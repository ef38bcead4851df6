/*
 * Holds an id, StateThirdCode, the StateThird name and Cmm, with every string null until set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TerStateThirdDTO
    {
        public int Id { get; set; }
        public string StateThirdCode { get; set; }
        public string StateThird { get; set; } = null!;
        public string Cmm { get; set; } = null!;
    }
}
