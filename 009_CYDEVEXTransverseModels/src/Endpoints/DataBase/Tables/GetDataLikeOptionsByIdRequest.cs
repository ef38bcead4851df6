/*
 * Request for options of one field, narrowed by filters that pair a field id with an integer
 * value.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Tables
{
    public class GetDataLikeOptionsByIdRequest
    {
        public int IdField { get; set; }
        public required List<FilterGDLOBYR> Filters { get; set; }
    }

    public class FilterGDLOBYR
    {
        public int IdField { get; set; }
        public int Value { get; set; }
    }
}
