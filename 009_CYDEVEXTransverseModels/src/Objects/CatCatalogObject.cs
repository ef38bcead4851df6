/*
 * Holds one catalog item as a plain property bag: the shared audit fields, code, name, inventory
 * code, description, an optional price and lead time, and family, subtype, unit and tax links.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatCatalogObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// CatalogCode, Catalog and CodeInventory are declared non-nullable, yet all three start as
        /// null. CatalogCode has no initializer, and the other two are set to null!, which only
        /// silences the compiler warning.
        /// </summary>
        public string CatalogCode { get; set; }
        public string Catalog { get; set; } = null!;
        public string CodeInventory { get; set; } = null!;
        public string? Description { get; set; } = null!;
        public decimal? PriceSale { get; set; }
        public int? TimeLead { get; set; }
        public bool IsNational { get; set; }
        public int IdFamily { get; set; }
        public int IdSubtypeCatalog { get; set; }
        public int IdUnit { get; set; }
        public int IdTax { get; set; }
        public bool BlockPayfor { get; set; }
        public string? Cmm { get; set; }
    }
}
