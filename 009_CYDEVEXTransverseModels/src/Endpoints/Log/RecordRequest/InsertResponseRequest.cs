/*
 * Request logging a response: the code of the logged request it answers, plus the application,
 * body and status code.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Log.RecordRequest
{
    public class InsertResponseRequest
    {
        public required string RecordRequestCode { get; set; }

        public required string Application { get; set; }
        public required string Body { get; set; }
        public required int StatusCode { get; set; }
    }
}
