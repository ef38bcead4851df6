/*
 * Holds an id and the TypeDataCode and TypeData strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TypeDataDTO
    {
        public int Id { get; set; }
        public string TypeDataCode { get; set; } = null!;
        public string TypeData { get; set; } = null!;
    }
}
