/*
 * A full replacement row that flattens one type-replacement group and two spare-part groups,
 * prefixed CatTypeReplacement, CatCatalogSparepart and CatCatalogSparepart1. These come ahead of
 * the row's own Cmm and Replacement text and the groups' text, inventory-code and description
 * strings. It has no behaviour and is a superset of ViewCatReplacementBaseDTO. Unlike the
 * equipment groups in ViewCatPositionDTO, the spare-part groups carry WarrantyDays, Current and
 * Weight instead of WarrantyMonths and DriveHorometer.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatReplacementDTO
        {
        public int Id { get; set; }

        public string ReplacementCode { get; set; }

        public int IdTypeReplacement { get; set; }

        public string CatTypeReplacementTypeReplacementCode { get; set; }

        public string CatTypeReplacementCmm { get; set; }

        /// <summary>
        /// The group from here to CatCatalogSparepartCmm1 and the group from IdCatalogSparepart1 to
        /// CatCatalogSparepart1Cmm1 have identical fields, order and types. Only the 1 in the
        /// prefix tells them apart.
        /// </summary>
        public int IdCatalogSparepart { get; set; }

        public int? CatCatalogSparepartWarrantyDays { get; set; }

        public int? CatCatalogSparepartWarrantyHours { get; set; }

        /// <summary>
        /// Current is a plain bool, so it defaults to false when not set.
        /// </summary>
        public bool CatCatalogSparepartCurrent { get; set; }

        public int CatCatalogSparepartIdBrand { get; set; }

        /// <summary>
        /// Weight is double? while prices are decimal?, so weight arithmetic is binary floating
        /// point, and any lifted arithmetic on a null weight yields null.
        /// </summary>
        public double? CatCatalogSparepartWeight { get; set; }

        public string CatCatalogSparepartCmm { get; set; }

        public string CatCatalogSparepartCatalogCode { get; set; }

        public decimal? CatCatalogSparepartPriceSale { get; set; }

        public int? CatCatalogSparepartTimeLead { get; set; }

        public bool CatCatalogSparepartIsNational { get; set; }

        public int CatCatalogSparepartIdFamily { get; set; }

        public int CatCatalogSparepartIdSubtypeCatalog { get; set; }

        public int CatCatalogSparepartIdUnit { get; set; }

        public int CatCatalogSparepartIdTax { get; set; }

        public bool CatCatalogSparepartBlockPayfor { get; set; }

        public string CatCatalogSparepartCmm1 { get; set; }

        public int IdCatalogSparepart1 { get; set; }

        public int? CatCatalogSparepart1WarrantyDays { get; set; }

        public int? CatCatalogSparepart1WarrantyHours { get; set; }

        public bool CatCatalogSparepart1Current { get; set; }

        public int CatCatalogSparepart1IdBrand { get; set; }

        public double? CatCatalogSparepart1Weight { get; set; }

        public string CatCatalogSparepart1Cmm { get; set; }

        public string CatCatalogSparepart1CatalogCode { get; set; }

        public decimal? CatCatalogSparepart1PriceSale { get; set; }

        public int? CatCatalogSparepart1TimeLead { get; set; }

        public bool CatCatalogSparepart1IsNational { get; set; }

        public int CatCatalogSparepart1IdFamily { get; set; }

        public int CatCatalogSparepart1IdSubtypeCatalog { get; set; }

        public int CatCatalogSparepart1IdUnit { get; set; }

        public int CatCatalogSparepart1IdTax { get; set; }

        public bool CatCatalogSparepart1BlockPayfor { get; set; }

        public string CatCatalogSparepart1Cmm1 { get; set; }

        /// <summary>
        /// The unprefixed Cmm and Replacement belong to this row. CatTypeReplacementCmm and the
        /// spare-part Cmm members above are separate strings.
        /// </summary>
        public string Cmm { get; set; }

        public string Replacement { get; set; }

        public string CatTypeReplacementTypeReplacement { get; set; }

        public string CatCatalogSparepartCatalogSparepart { get; set; }

        public string CatCatalogSparepartCodeInventory { get; set; }

        public string CatCatalogSparepartDescription { get; set; }

        public string CatCatalogSparepart1CatalogSparepart { get; set; }

        public string CatCatalogSparepart1CodeInventory { get; set; }

        public string CatCatalogSparepart1Description { get; set; }

        }
}
