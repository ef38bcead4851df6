/*
 * Returns identity fields: int ids for user, profile and third, required User, Uid and Eid
 * strings, and optional App and Version. IsPublicUser is the only field ValidateResponse lacks.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication
{
    public class ValidateIntegrityResponse
    {
        public int IdUser { get; set; }
        public required string User { get; set; }
        public int IdProfile { get; set; }
        public string? App { get; set; }
        public string? Version { get; set; }
        public int IdThird { get; set; }
        public required string Uid { get; set; }
        public required string Eid { get; set; }
        public bool IsPublicUser { get; set; }
    }

}
