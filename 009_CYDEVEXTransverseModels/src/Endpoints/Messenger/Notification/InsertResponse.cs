/*
 * Empty response type, holding no data.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Messenger.Notification
{
    public class InsertResponse
    {
    }
}
