namespace CYDEVEX.Gateway.Models.Methods.RecordRequest
{
    /// <summary>
    /// Provides methods involved in the request body to create a registration request
    /// </summary>
    public class InsertRequestMessage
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
            /// Generated request code
            /// </summary>
            public required string RecordRequestCode { get; set; }

            /// <summary>
            /// Application to which the request is addressed
            /// </summary>
            public required string Application { get; set; }
        }
    }
}
