/*
 * Request listing column id and value pairs to check for uniqueness.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Columns
{
    public class ValidateUniqueDataRequest
    {
        public required List<DataVUDR> Data { get; set; }
    }

    public class DataVUDR
    {
        public int IdColumn { get; set; }
        public required string Value { get; set; }
    }
}
