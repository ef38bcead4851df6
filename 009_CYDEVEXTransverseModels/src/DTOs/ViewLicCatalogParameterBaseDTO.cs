/*
 * Pairs a catalog (IdCatalog) with a parameter (IdParameter). Each side's code and name sit
 * alongside its id, next to the row's own ValueXdefault and CatalogParameter.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewLicCatalogParameterBaseDTO
    {
        // Properties
        public int Id { get; set; }
        public int IdCatalog { get; set; }
        public string? CatCatalogCatalogCode { get; set; }
        public string? CatCatalogCatalog { get; set; }
        public string? CatCatalogCodeInventory { get; set; }
        public int IdParameter { get; set; }
        public string? LicParameterParameterCode { get; set; }
        public string? LicParameterParameter { get; set; }
        public string? ValueXdefault { get; set; }
        public string? CatalogParameter { get; set; }
        public string? Cmm { get; set; }
    }
}
