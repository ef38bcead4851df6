/*
 * Widens ViewLicLicenseBaseDTO without inheriting from it. It carries the full third party under
 * TerThird and the full catalog under CatCatalog, so a license and both referenced rows travel as
 * one flat object. The CatCatalog block matches the one in ViewLicCatalogParameterDTO member for
 * member.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewLicLicenseDTO
    {
        // Properties
        public int Id { get; set; }
        public string? LicenseCode { get; set; }
        public string? License { get; set; }
        /// <summary>
        /// Non-nullable, so an unset start or end date reads DateTime.MinValue.
        /// </summary>
        public DateTime DateStartDd { get; set; }
        public DateTime DateEndDd { get; set; }
        public string? Serial { get; set; }
        public string? Password { get; set; }
        public int IdThird { get; set; }
        public string? TerThirdThirdCode { get; set; }
        public string? TerThirdThird { get; set; }
        public string? TerThirdThirdNit { get; set; }
        public string? TerThirdAddress { get; set; }
        public string? TerThirdPhone { get; set; }
        public string? TerThirdContact { get; set; }
        public string? TerThirdFax { get; set; }
        public string? TerThirdEmail { get; set; }
        public string? TerThirdWebsite { get; set; }
        public string? TerThirdRepresentative { get; set; }
        public string? TerThirdGrades { get; set; }
        /// <summary>
        /// These five Is flags and IsProspect below are plain bool, so a third party with no value
        /// for a flag reads false, not unknown.
        /// </summary>
        public bool TerThirdIsClient { get; set; }
        public bool TerThirdIsSupplier { get; set; }
        public bool TerThirdIsConveyor { get; set; }
        public bool TerThirdIsMaker { get; set; }
        public bool TerThirdIsCompanyOwn { get; set; }
        public string? TerThirdClassification { get; set; }
        public int TerThirdIdZone { get; set; }
        public int TerThirdIdStateThird { get; set; }
        public int TerThirdIdNatureThird { get; set; }
        public bool TerThirdIsProspect { get; set; }
        /// <summary>
        /// Only IdShapePay and TimeDelivery are nullable ints in the TerThird block; IdZone,
        /// IdStateThird and IdNatureThird read 0 when unset.
        /// </summary>
        public int? TerThirdIdShapePay { get; set; }
        public int? TerThirdTimeDelivery { get; set; }
        public string? TerThirdCmm { get; set; }
        public int IdCatalog { get; set; }
        public string? CatCatalogCatalogCode { get; set; }
        public string? CatCatalogCatalog { get; set; }
        public string? CatCatalogCodeInventory { get; set; }
        public string? CatCatalogDescription { get; set; }
        public decimal? CatCatalogPriceSale { get; set; }
        public int? CatCatalogTimeLead { get; set; }
        public bool CatCatalogIsNational { get; set; }
        public int CatCatalogIdFamily { get; set; }
        public int CatCatalogIdSubtypeCatalog { get; set; }
        public int CatCatalogIdUnit { get; set; }
        public int CatCatalogIdTax { get; set; }
        public bool CatCatalogBlockPayfor { get; set; }
        public string? CatCatalogCmm { get; set; }
        /// <summary>
        /// Sits after the catalog block, although by its prefix it belongs to the TerThird group.
        /// </summary>
        public string? TerThirdThirdNameShort { get; set; }
        public string? Cmm { get; set; }
    }
}
