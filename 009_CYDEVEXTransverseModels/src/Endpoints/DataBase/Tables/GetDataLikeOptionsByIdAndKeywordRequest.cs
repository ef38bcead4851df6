/*
 * Request for options of a field that match a keyword, narrowed by filters. Each filter pairs a
 * field id with an integer value.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Tables
{
    public class GetDataLikeOptionsByIdAndKeywordRequest
    {
        public int IdField { get; set; }
        public required string Keyword { get; set; }
        public required List<FilterGDLOBYAKR> Filters { get; set; }
    }

    public class FilterGDLOBYAKR
    {
        public int IdField { get; set; }
        /// <summary>
        /// An integer, so filters match on ids only.
        /// </summary>
        public int Value { get; set; }
    }
}
