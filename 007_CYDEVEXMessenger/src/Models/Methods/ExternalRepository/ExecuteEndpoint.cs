namespace CYDEVEX.Messenger.Models.Methods.ExternalRepository
{
    public class ExecuteEndpoint
    {
        /// <summary>
        /// Method is read by Global.StringToHttpMethod. Any value it does not recognise, including
        /// UNKNOWN, is sent as GET.
        /// </summary>
        public class Input
        {
            /// <summary>
            /// Endpoint url to execute outside
            /// </summary>
            public required string Url { get; set; }

            /// <summary>
            /// Type of http method {GET, PUT, POST, DELETE, OPTIONS, HEAD, CONNECT, TRACE, PATCH, UNKNOWN}
            /// </summary>
            public required string Method { get; set; }

            /// <summary>
            /// Data object to send as the body of the request
            /// </summary>
            public string? Data { get; set; }
        }
    }
}
