/*
 * Pairs an integer Id with a required string Text.
 */
namespace CYDEVEX.DataBase.Repository.StorePrecedure.Entities
{
    public class SimpleObject
    {
        public int Id { get; set; }
        public required string Text { get; set; }
    }
}
