/*
 * Groups four required strings, Uid, Eid, App and Bearer, into one input object that cannot be
 * created without setting each of them.
 */
namespace CYDEVEX.Authentication.Models.Methods.Authentication
{
    public class CredentialsExternalProvider
    {
        public class Input
        {
            public required string Uid { get; set; }
            public required string Eid { get; set; }
            public required string App { get; set; }
            public required string Bearer { get; set; }
        }
    }
}
