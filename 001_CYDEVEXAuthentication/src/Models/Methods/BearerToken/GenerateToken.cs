namespace CYDEVEX.Authentication.Models.Methods.BearerToken
{
    public class GenerateToken
    {
        /// <summary>
        /// Clase de entrada del método para generar el token
        /// </summary>
        public class Input
        {
            /// <summary>
            /// Username is the only required input; the other fields may be null.
            /// </summary>
            public required string Username { get; set; }
            public string? App { get; set; }
            public string? Version { get; set; }
            public string? IdDevice { get; set; }
            public int? IdThird { get; set; }
            /// <summary>
            /// Nullable, so a caller may leave it unset and not give an expiry.
            /// </summary>
            public int? ExpireMinutes { get; set; }
        }
    }
}
