/*
 * Same required Field and Errors pair as InvalidFieldModel, plus an Id that reads 0 when unset.
 */
namespace CYDEVEX.Transverse.Models.Error
{
    public class DetailInvalidFieldModel
    {
        public int Id { get; set; }
        public required string Field { get; set; }
        public required List<string> Errors { get; set; }
    }
}
