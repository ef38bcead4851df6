/*
 * Joins IdProfile and IdFunctionality; the Cmm and ProfileFunctionality strings start as null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegProfileFunctionalityDTO
    {
        public int Id { get; set; }
        public int IdProfile { get; set; }
        public int IdFunctionality { get; set; }
        public string Cmm { get; set; } = null!;
        public string ProfileFunctionality { get; set; } = null!;
    }
}
