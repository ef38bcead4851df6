/*
 * Defines a request shape holding one bearer token and a result shape of user, profile and IdThird
 * values. Members marked required must be set in every object initializer, and unset ints stay 0.
 */
namespace CYDEVEX.Transverse.Models.Authentication
{
    public class ValidateBearerToken
    {
        public ValidateBearerToken() { }

        public class Input
        {
            public required string BearerToken { get; set; }
        }
        public class Output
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
}
