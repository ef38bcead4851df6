/*
 * Integer Id with optional Name and Code; either string may be null.
 */
namespace CYDEVEX.DataBase.Repository.StorePrecedure.Entities
{
    public class DataLikeOptions
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Code { get; set; }
    }
}
