namespace CYDEVEX.Gateway.Models.Methods.Authentication
{
    /// <summary>
    /// Provides methods involved in the request body to validate the acces token
    /// </summary>
    public class ValidateAuthentication
    {
        /// <summary>
        /// Provides methods involved in the service input
        /// </summary>
        public class Input
        {
            /// <summary>
            /// HTTP request message
            /// </summary>
            public required HttpRequestMessage Request { get; set; }
        }

        /// <summary>
        /// Provides methods involved in the service response body
        /// </summary>
        public class Output
        {
            /// <summary>
            /// Flag indicating whether the access token is valid
            /// </summary>
            public bool IsValid { get; set; }

            /// <summary>
            /// User the access token was issued to (0 when it is not valid)
            /// </summary>
            public int IdUser { get; set; }
        }
    }
}
