/*
 * Holds one row linking a job title to a catalog activity. It carries both ids plus the name and
 * code of each side, including the activity's CodeInventory.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewSegJobtitleActivityBaseDTO
    {
        public int Id { get; set; }
        public string JobtitleActivity { get; set; } = null;
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitle { get; set; } = null;
        public string SegJobtitleJobtitleCode { get; set; }
        public int IdCatalogActivity { get; set; }
        public string CatCatalogActivityCatalogActivity { get; set; } = null;
        /// <summary>
        /// CodeInventory and CatalogCode are separate strings, and neither is derived from the
        /// other here.
        /// </summary>
        public string CatCatalogActivityCodeInventory { get; set; } = null;
        public string CatCatalogActivityCatalogCode { get; set; }
        public string Cmm { get; set; }
    }
}
