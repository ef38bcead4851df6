/*
 * Response returning data as a raw JSON string, left for the caller to parse.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.OriginData
{
    public class GetDataFromOriginDataResponse
    {
        public required string Json { get; set; }
    }
}
