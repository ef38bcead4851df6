/*
 * Holds one fee-range record as a plain property bag: the shared audit fields, a code, a name,
 * optional start and end bounds, an optional Price and an IdFee link.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatFeeRangeObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? FeeRangeCode { get; set; }
        public string? FeeRange { get; set; } = null!;
        /// <summary>
        /// Both bounds are nullable, and no check keeps RangeStart at or below RangeEnd.
        /// </summary>
        public double? RangeStart { get; set; }
        public double? RangeEnd { get; set; }
        public double? Price { get; set; }
        public int IdFee { get; set; }
        public string? Cmm { get; set; }
    }
}
