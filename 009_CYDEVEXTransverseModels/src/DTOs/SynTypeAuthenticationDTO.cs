/*
 * Holds an id, a code, a name and Cmm for an authentication type.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SynTypeAuthenticationDTO
    {
        public int Id { get; set; }
        public string TypeAuthenticationCode { get; set; } = null!;
        public string TypeAuthentication { get; set; } = null!;
        public string Cmm { get; set; } = null!;
    }
}
