/*
 * Empty response type, holding no data.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Log.RecordRequest
{
    public class InsertResponseResponse
    {
    }
}
