/*
 * Single option record with an Id, Name and Code.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Tables
{
    public class GetDataLikeOptionsByIdAndIdObjectResponse
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public required string Code { get; set; }
    }
}
