namespace CYDEVEX.Authentication.Models.Methods.BearerToken
{
    public class ValidateToken
    {
        /// <summary>
        /// Clase de salida del método con los valores capturados del token
        /// </summary>
        public class Output
        {
            /// <summary>
            /// Values read back from the token; Uid and Eid are required and must always be set.
            /// </summary>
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
