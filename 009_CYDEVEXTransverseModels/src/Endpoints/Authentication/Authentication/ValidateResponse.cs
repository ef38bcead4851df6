/*
 * Has the same fields as ValidateIntegrityResponse except IsPublicUser. User, Uid and Eid must be
 * set, App and Version may be null, and the int ids read 0.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication
{
    public class ValidateResponse
    {
        public int IdUser { get; set; }
        public required string User { get; set; }
        public int IdProfile { get; set; }
        public string? App { get; set; }
        public string? Version { get; set; }
        public int IdThird { get; set; }
        public required string Uid { get; set; }
        public required string Eid { get; set; }
    }

}
