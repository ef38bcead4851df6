/*
 * Carries only a record Id, with no other data or behaviour.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocDocumentWorkorderWithoutScheduleDTO
    {
        public int Id { get; set; }
    }
}
