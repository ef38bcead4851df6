/*
 * Nests inbox services per user: the response holds a list of UserGISR, and each one pairs a user
 * id and name with that user's InboxServiceGISR list from the Schedule namespace imported here.
 */
using CYDEVEX.Transverse.Models.Endpoints.Core.Schedule;

namespace CYDEVEX.Transverse.Models.Endpoints.Core.Programming
{
    public class GetInboxServicesResponse
    {
        public required List<UserGISR> UserInboxServices { get; set; }
    }
    public class UserGISR
    {
        public int IdUser { get; set; }
        public required string NameUser { get; set; }
        public required List<InboxServiceGISR> InboxServices { get; set; }
    }
}
