/*
 * Holds one catalog-to-price-list record as a plain property bag: the shared audit fields, the
 * IdCatalog and IdListPrice links, a sale price and an optional discount.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatCatalogListPriceObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public decimal PriceSale { get; set; }
        public int IdCatalog { get; set; }
        public int IdListPrice { get; set; }
        public string? CatalogListPrice { get; set; } = null!;
        /// <summary>
        /// PercDisc is a nullable double while PriceSale is a decimal. Nothing in the class applies
        /// one to the other.
        /// </summary>
        public double? PercDisc { get; set; }
        public string? Cmm { get; set; }
    }
}
