/*
 * Holds only an integer Id, which reads 0 until a caller sets it.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentWorkorderWithoutScheduleObject
    {
        public int Id { get; set; }
    }
}
