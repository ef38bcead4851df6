/*
 * Request updating the response of a recorded request, found by its code, with a message and a
 * success flag.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.RecordRequest
{
    public class UpdateResponseRequest
    {
        public required string RecordRequestCode { get; set; }
        public required string ResponseMessage { get; set; }
        public bool IsSuccess { get; set; }
    }
}
