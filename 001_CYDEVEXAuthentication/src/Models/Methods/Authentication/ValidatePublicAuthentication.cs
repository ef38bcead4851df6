using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Authentication.Models.Methods.Authentication
{
    /// <summary>
    /// Input for authentication with no password; only the user is required.
    /// </summary>
    public class ValidatePublicAuthentication
    {
        /// <summary>
        /// Clase de entrada del método de autenticación
        /// </summary>
        public class Input
        {
            public required SegUserObject User { get; set; }
            public string? IdDevice { get; set; }
        }
    }
}
