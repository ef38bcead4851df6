/*
 * Response returning the code given to the logged request.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Log.RecordRequest
{
    public class InsertRequestResponse
    {
        public required string RecordRequestCode { get; set; }
    }
}
