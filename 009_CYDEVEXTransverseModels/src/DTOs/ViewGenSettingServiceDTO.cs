/*
 * Widens ViewGenSettingServiceBaseDTO's member set: the TerThird, GenTypeService and CatCatalog
 * groups carry many more columns, while the three link ids stay nullable. In the TerThird and
 * CatCatalog groups most bool and int members are non-nullable, so they read false or 0 when
 * unset, even when the matching link id is null. The two GenTypeService value members are both
 * nullable.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenSettingServiceDTO
    {
        public int Id { get; set; }
        public string SettingServiceCode { get; set; }
        public int? IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public string TerThirdAddress { get; set; }
        public string TerThirdContact { get; set; }
        public string TerThirdFax { get; set; }
        public string TerThirdEmail { get; set; }
        public string TerThirdWebsite { get; set; }
        public string TerThirdRepresentative { get; set; }
        public string TerThirdGrades { get; set; }
        /// <summary>
        /// The TerThird flags (IsClient, IsSupplier, IsConveyor, IsMaker, IsCompanyOwn, IsProspect)
        /// are plain bools. Since false is both a real value and the default, the class alone
        /// cannot tell a false flag from one that was never filled.
        /// </summary>
        public bool TerThirdIsClient { get; set; }
        public bool TerThirdIsSupplier { get; set; }
        public bool TerThirdIsConveyor { get; set; }
        public bool TerThirdIsMaker { get; set; }
        public bool TerThirdIsCompanyOwn { get; set; }
        public string TerThirdClassification { get; set; }
        public int TerThirdIdZone { get; set; }
        public int TerThirdIdStateThird { get; set; }
        public int TerThirdIdNatureThird { get; set; }
        public bool TerThirdIsProspect { get; set; }
        public int? TerThirdIdShapePay { get; set; }
        public int? TerThirdTimeDelivery { get; set; }
        public string TerThirdCmm { get; set; }
        public int? IdTypeService { get; set; }
        public string GenTypeServiceTypeServiceCode { get; set; }
        public bool? GenTypeServiceHasWarranty { get; set; }
        public int? GenTypeServiceDaysWarranty { get; set; }
        public string GenTypeServiceCmm { get; set; }
        public int? IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        /// <summary>
        /// CatCatalogPriceSale is a nullable decimal, the only decimal here, so base-ten amounts
        /// stay exact. CatCatalogTimeLead is nullable too, while the catalog ids and bools below it
        /// read 0 or false when unset.
        /// </summary>
        public decimal? CatCatalogPriceSale { get; set; }
        public int? CatCatalogTimeLead { get; set; }
        public bool CatCatalogIsNational { get; set; }
        public int CatCatalogIdFamily { get; set; }
        public int CatCatalogIdSubtypeCatalog { get; set; }
        public int CatCatalogIdUnit { get; set; }
        public int CatCatalogIdTax { get; set; }
        public bool CatCatalogBlockPayfor { get; set; }
        public string CatCatalogCmm { get; set; }
        public string Cmm { get; set; }
        public string SettingService { get; set; } = null;
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        public string TerThirdPhone { get; set; } = null;
        public string TerThirdThirdNameShort { get; set; } = null;
        public string GenTypeServiceTypeService { get; set; } = null;
        public string CatCatalogCatalog { get; set; } = null;
        public string CatCatalogCodeInventory { get; set; } = null;
        public string CatCatalogDescription { get; set; } = null;
    }
}
