using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Authentication.Models.Methods.Authentication
{
    /// <summary>
    /// Checks a user's password; the same input is also used when the password is changed.
    /// </summary>
    public class ValidateUser
    {
        /// <summary>
        /// Clase de entrada del método para validar un usuario, tambien requerido cuando el usuario cambia su contraseña
        /// </summary>
        public class Input
        {
            public required SegUserObject User { get; set; }

            public required string Password { get; set; }
        }

        /// <summary>
        /// Clase de salida del método para validar un usuario
        /// </summary>
        public class Output
        {
            public bool IsValid { get; set; }
            /// <summary>
            /// Meant to explain the result, mostly when IsValid is false; it may be null.
            /// </summary>
            public string? Message { get; set; }
        }
    }
}
