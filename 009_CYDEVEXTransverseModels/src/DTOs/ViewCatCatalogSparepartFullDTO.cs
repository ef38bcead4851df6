/*
 * Unprefixed sparepart row with no behavior. It holds the warranty values, Current, IdBrand and
 * Weight beside CatalogCode, PriceSale, the raw family, subtype, unit and tax ids, and
 * BlockPayfor. It carries no brand code or name and no related codes or names.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatCatalogSparepartFullDTO
    {
        public int Id { get; set; }

        public int? WarrantyDays { get; set; }

        public int? WarrantyHours { get; set; }

        public bool Current { get; set; }

        public int IdBrand { get; set; }

        public double? Weight { get; set; }

        public string? Cmm { get; set; }

        public string CatalogCode { get; set; }

        public decimal? PriceSale { get; set; }

        public int? TimeLead { get; set; }

        public bool IsNational { get; set; }

        public int IdFamily { get; set; }

        public int IdSubtypeCatalog { get; set; }

        public int IdUnit { get; set; }

        public int IdTax { get; set; }

        public bool BlockPayfor { get; set; }

        public string? CatalogSparepart { get; set; } = null;

        /// <summary>
        /// These are declared without ? yet set to null, and CatalogCode, which has no initializer,
        /// is likewise null until assigned.
        /// </summary>
        public string CodeInventory { get; set; } = null;

        public string Description { get; set; } = null;
    }
}
