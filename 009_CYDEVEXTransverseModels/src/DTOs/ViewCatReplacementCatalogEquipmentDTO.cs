/*
 * A full version of the replacement and equipment row: next to each of the three int references it
 * flattens further values under the CatReplacement, CatVersionEquipment and CatCatalogEquipment
 * prefixes, then ends with the text and description strings. No logic runs; unset members keep
 * their type defaults, and the int? and decimal? members stay null. It holds every member of
 * ViewCatReplacementCatalogEquipmentBaseDTO plus these extras.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatReplacementCatalogEquipmentDTO
        {
        public int Id { get; set; }

        public int IdReplacement { get; set; }

        public string CatReplacementReplacementCode { get; set; }

        /// <summary>
        /// CatReplacementIdTypeReplacement and the two spare-part ids after it are carried as plain
        /// ints only. No code or text for them is included in this class.
        /// </summary>
        public int CatReplacementIdTypeReplacement { get; set; }

        public int CatReplacementIdCatalogSparepart { get; set; }

        public int CatReplacementIdCatalogSparepart1 { get; set; }

        public string CatReplacementCmm { get; set; }

        public int IdVersionEquipment { get; set; }

        public string CatVersionEquipmentVersionEquipmentCode { get; set; }

        /// <summary>
        /// CatVersionEquipmentIdCatalogEquipment is a separate member from IdCatalogEquipment, and
        /// nothing in this class keeps the two equal.
        /// </summary>
        public int CatVersionEquipmentIdCatalogEquipment { get; set; }

        public string CatVersionEquipmentCmm { get; set; }

        public int IdCatalogEquipment { get; set; }

        public int? CatCatalogEquipmentWarrantyMonths { get; set; }

        public int? CatCatalogEquipmentWarrantyHours { get; set; }

        public bool CatCatalogEquipmentDriveHorometer { get; set; }

        public int CatCatalogEquipmentIdBrand { get; set; }

        public string CatCatalogEquipmentCmm { get; set; }

        public string CatCatalogEquipmentCatalogCode { get; set; }

        /// <summary>
        /// The nullable decimal price and the nullable int warranty and lead-time counts keep null
        /// distinct from 0.
        /// </summary>
        public decimal? CatCatalogEquipmentPriceSale { get; set; }

        public int? CatCatalogEquipmentTimeLead { get; set; }

        public bool CatCatalogEquipmentIsNational { get; set; }

        public int CatCatalogEquipmentIdFamily { get; set; }

        public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }

        public int CatCatalogEquipmentIdUnit { get; set; }

        public int CatCatalogEquipmentIdTax { get; set; }

        public bool CatCatalogEquipmentBlockPayfor { get; set; }

        public string CatCatalogEquipmentCmm1 { get; set; }

        public string Cmm { get; set; }

        public string ReplacementCatalogEquipment { get; set; }

        public string CatReplacementReplacement { get; set; }

        public string CatVersionEquipmentVersionEquipment { get; set; }

        public string CatCatalogEquipmentCatalogEquipment { get; set; }

        public string CatCatalogEquipmentCodeInventory { get; set; }

        public string CatCatalogEquipmentDescription { get; set; }

        }
}
