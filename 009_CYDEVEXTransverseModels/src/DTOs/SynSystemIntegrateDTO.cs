/*
 * Holds settings for a system to integrate: User, UrlAuthenticate and the IdTypeAuthentication
 * key, plus the optional Token, MethodAuthenticate and StructureResponseAuthenticate strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SynSystemIntegrateDTO
    {
        public int Id { get; set; }
        public string SystemIntegrateCode { get; set; } = null!;
        public string SystemIntegrate { get; set; } = null!;
        public string User { get; set; } = null!;
        public string UrlAuthenticate { get; set; } = null!;
        public int IdTypeAuthentication { get; set; }
        /// <summary>
        /// These three strings have no null! initializer, but like the others they still start
        /// null.
        /// </summary>
        public string Token { get; set; }
        public string MethodAuthenticate { get; set; }
        public string StructureResponseAuthenticate { get; set; }
        public string Cmm { get; set; } = null!;
    }
}
