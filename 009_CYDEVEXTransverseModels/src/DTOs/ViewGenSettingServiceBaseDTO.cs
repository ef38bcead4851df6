/*
 * Holds a setting-service row with three optional links, IdThird, IdTypeService and IdCatalog, all
 * nullable ints. Each link has a code property beside it. The TerThird, GenTypeService and
 * CatCatalog strings near the end add further text under the same prefixes and start null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenSettingServiceBaseDTO
    {
        public int Id { get; set; }
        public string SettingServiceCode { get; set; }
        public int? IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public int? IdTypeService { get; set; }
        public string GenTypeServiceTypeServiceCode { get; set; }
        public int? IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public string Cmm { get; set; }
        public string SettingService { get; set; } = null;
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        public string GenTypeServiceTypeService { get; set; } = null;
        public string CatCatalogCatalog { get; set; } = null;
        public string CatCatalogCodeInventory { get; set; } = null;
    }
}
