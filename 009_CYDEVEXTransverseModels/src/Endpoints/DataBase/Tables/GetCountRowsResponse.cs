/*
 * Response carrying a single row count.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Tables
{
    public class GetCountRowsResponse
    {
        public int Count { get; set; }
    }
}
