/*
 * Carries a DateOnly start and end with no time part, plus an IsOnlyCurrentUser flag that is false
 * unless set.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Core.Programming
{
    public class GetInboxServicesRequest
    {
        public DateOnly StartDate { get; set; }
        public DateOnly EndDate { get; set; }
        public bool IsOnlyCurrentUser { get; set; }
    }
}
