using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Authentication.Models.Methods.Authentication
{
    /// <summary>
    /// Input and output for the step that runs before authentication.
    /// </summary>
    public class PreValidateAuthentication
    {
        /// <summary>
        /// Clase de entrada del método de autenticación
        /// </summary>
        public class Input
        {
            public required string Username { get; set; }
            public string? App { get; set; }
            public string? Version { get; set; }
        }

        /// <summary>
        /// Clase de salida con todos los datos obtenidos de la base de datos
        /// </summary>
        public class Output
        {
            /// <summary>
            /// The user record loaded from the data service; it is required.
            /// </summary>
            public required SegUserObject User { get; set; }
        }
    }
}
