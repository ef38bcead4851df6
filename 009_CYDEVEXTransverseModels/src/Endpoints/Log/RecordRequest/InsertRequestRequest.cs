/*
 * Request logging an incoming HTTP request: URL, caller IP, body, user id and application name.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Log.RecordRequest
{
    public class InsertRequestRequest
    {
        public required string UrlRequest { get; set; }
        public required string IpAddress { get; set; }
        public required string Body { get; set; }
        /// <summary>
        /// Nullable, so a request with no content length can still be logged.
        /// </summary>
        public int? ContentLength { get; set; }
        public required int IdUser { get; set; }
        public required string Application { get; set; }
    }
}
