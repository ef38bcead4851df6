/*
 * Request creating a notification from one user to another, with a type id, a description and a
 * Data string.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Messenger.Notification
{
    public class InsertRequest
    {
        public required string Description { get; set; }
        public int IdTypeNotification { get; set; }
        public int IdUserOrigin { get; set; }
        public int IdUserDestination { get; set; }
        public required string Data { get; set; }
    }
}
