namespace CYDEVEX.Authentication.Models.Methods.Application
{
    /// <summary>
    /// Application identity returned after validation.
    /// </summary>
    public class ValidateApplication
    {
        /// <summary>
        /// Clase de salida con la información de la Aplicación
        /// </summary>
        public class Output
        {
            public int Id { get; set; }
            /// <summary>
            /// Name is required, while Id falls back to 0 when it is not set.
            /// </summary>
            public required string Name { get; set; }
        }
    }
}
