using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Authentication.Models.Methods.Authentication
{
    /// <summary>
    /// Input for password sign-in with an optional device id.
    /// </summary>
    public class ValidateUserAuthentication
    {
        /// <summary>
        /// Clase de entrada del método de autenticación
        /// </summary>
        public class Input
        {
            public required SegUserObject User { get; set; }
            public required string Password { get; set; }
            public string? IdDevice { get; set; }
        }
    }
}
