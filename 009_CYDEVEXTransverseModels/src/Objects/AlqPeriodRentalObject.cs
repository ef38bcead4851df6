/*
 * Holds one rental-period record as a plain property bag: the shared Id, Uid, Eid, user, timestamp
 * and Active fields, plus a code, a name and Cmm.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class AlqPeriodRentalObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? PeriodRentalCode { get; set; }
        public string? PeriodRental { get; set; } = null!;
        public string Cmm { get; set; }
    }
}
