/*
 * Pairs one field name with its list of error messages; initialisers must set both.
 */
namespace CYDEVEX.Transverse.Models.Error
{
    public class InvalidFieldModel
    {
        public required string Field { get; set; }
        public required List<string> Errors { get; set; }
    }
}
