/*
 * Returns a user's Id, IdProfile, a User name that must be set, and UserCode.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.User
{
    public class GetPublicUserResponse
    {
        public int Id { get; set; }
        public required string User { get; set; }
        public string UserCode { get; set; }
        public int IdProfile { get; set; }
    }
}
