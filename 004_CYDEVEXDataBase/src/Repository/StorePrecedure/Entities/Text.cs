/*
 * Holds one nullable string, Value, and nothing else.
 */
namespace CYDEVEX.DataBase.Repository.StorePrecedure.Entities
{
    public class Text
    {
        public string? Value { get; set; }
    }
}
