/*
 * Integer Id paired with a required string Value, nothing more.
 */
namespace CYDEVEX.DataBase.Repository.StorePrecedure.Entities
{
    public class MainData
    {
        public int Id { get; set; }
        public required string Value { get; set; }
    }
}
