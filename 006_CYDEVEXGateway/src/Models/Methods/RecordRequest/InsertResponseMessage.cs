namespace CYDEVEX.Gateway.Models.Methods.RecordRequest
{
    /// <summary>
    /// Provides methods involved in the request body for the response registration
    /// </summary>
    public class InsertResponseMessage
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

            /// <summary>
            /// Generated request code
            /// </summary>
            public required string RecordRequestCode { get; set; }

            /// <summary>
            /// Application to which the request is addressed
            /// </summary>
            public required string Application { get; set; }

            /// <summary>
            /// Request body
            /// </summary>
            public required string Body { get; set; }

            /// <summary>
            /// Status code
            /// </summary>
            public int StatusCode { get; set; }
        }

        /// <summary>
        /// Provides methods involved in the service response body
        /// </summary>
        public class Output
        {
            /// <summary>
            /// Flag indicating whether to request was sent correctly
            /// </summary>
            public bool IsSuccess { get; set; }
        }
    }
}
