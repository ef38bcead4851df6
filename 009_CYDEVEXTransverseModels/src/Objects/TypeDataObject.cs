/*
 * Holds an integer Id with its TypeData text and TypeDataCode, both null until set.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class TypeDataObject
    {
        public int Id { get; set; }
        public string TypeData { get; set; } = null;
        public string TypeDataCode { get; set; } = null;
    }
}
