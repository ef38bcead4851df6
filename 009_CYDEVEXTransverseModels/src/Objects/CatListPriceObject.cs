/*
 * Holds one price-list record as a plain property bag: the shared audit fields, a code, a name, a
 * discount percentage, privacy and purchase flags and an IdCurrency link.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatListPriceObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }

        public string? ListPriceCode { get; set; }
        public string? ListPrice { get; set; } = null!;
        /// <summary>
        /// A non-nullable double that reads 0 when unset; no range is enforced.
        /// </summary>
        public double PercentageDiscount { get; set; }
        public bool IsPrivate { get; set; }
        public int IdCurrency { get; set; }
        public bool? ForPurchase { get; set; }
        public string? Cmm { get; set; }
    }
}
