/*
 * Response returning a list of options along with a row total.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Tables
{
    public class GetDataLikeOptionsByIdResponse
    {
        /// <summary>
        /// Held apart from Options, so it can be larger than the count of options returned.
        /// </summary>
        public int TotalRows { get; set; }
        public required List<OptionGDLOBYR> Options { get; set; }
    }

    public class OptionGDLOBYR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public required string Code { get; set; }
    }
}
