/*
 * Widens ViewLicCatalogParameterBaseDTO without inheritance. It adds the rest of the catalog's
 * fields under CatCatalog, and the parameter's description and Cmm under LicParameter, so the
 * pairing and both joined rows fit in one flat object.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewLicCatalogParameterDTO
    {
        // Properties
        public int Id { get; set; }
        public int IdCatalog { get; set; }
        public string? CatCatalogCatalogCode { get; set; }
        public string? CatCatalogCatalog { get; set; }
        public string? CatCatalogCodeInventory { get; set; }
        public string? CatCatalogDescription { get; set; }
        /// <summary>
        /// Price and lead time are nullable. The catalog's flags and ids from IsNational to
        /// BlockPayfor are not, and read false or 0 when unset.
        /// </summary>
        public decimal? CatCatalogPriceSale { get; set; }
        public int? CatCatalogTimeLead { get; set; }
        public bool CatCatalogIsNational { get; set; }
        public int CatCatalogIdFamily { get; set; }
        public int CatCatalogIdSubtypeCatalog { get; set; }
        public int CatCatalogIdUnit { get; set; }
        public int CatCatalogIdTax { get; set; }
        public bool CatCatalogBlockPayfor { get; set; }
        public string? CatCatalogCmm { get; set; }
        public int IdParameter { get; set; }
        public string? LicParameterParameterCode { get; set; }
        public string? LicParameterParameter { get; set; }
        public string? LicParameterDescription { get; set; }
        public string? LicParameterCmm { get; set; }
        public string? ValueXdefault { get; set; }
        public string? CatalogParameter { get; set; }
        public string? Cmm { get; set; }
    }
}
