/*
 * Holds one fee record as a plain property bag: the shared Id, Uid, Eid, user, timestamp and
 * Active fields, then the fee's code, name, links, included hours and included amount.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class AlqFeeObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? FeeCode { get; set; }
        public string? Fee { get; set; } = null!;
        public int IdItemDocument { get; set; }
        public int IdDetailRental { get; set; }
        public int IdTypeFee { get; set; }
        /// <summary>
        /// A double, so fractional hours such as 1.5 are kept.
        /// </summary>
        public double HoursIncluded { get; set; }
        public int AmountIncluded { get; set; }
        public string? Cmm { get; set; }
    }
}
