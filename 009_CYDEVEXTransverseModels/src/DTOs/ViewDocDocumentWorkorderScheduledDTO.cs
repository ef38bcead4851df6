/*
 * Carries only a record Id, with no other data or behaviour.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocDocumentWorkorderScheduledDTO
    {
        public int Id { get; set; }
    }
}
