/*
 * Mirrors the plain bearer-token validation shapes: the same request member, and the same result
 * members plus an IsPublicUser flag.
 */
namespace CYDEVEX.Transverse.Models.Authentication
{
    public class ValidateBearerTokenIntegrity
    {
        public ValidateBearerTokenIntegrity() { }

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
            /// <summary>
            /// A plain bool, so a result that never sets it reports false.
            /// </summary>
            public bool IsPublicUser { get; set; }
        }
    }
}
